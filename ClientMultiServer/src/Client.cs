/*
 * Uses .NET Remoting to get proxies to objects on two local servers: it sets and reads a value on
 * the first server's object, passes that object to the second server's worker, then reads the
 * value again to show any change the worker made. Waits for Enter before exiting.
 */
using System;
using System.Runtime.Remoting;
using General;

namespace ClientMultiServer
{
    class Client
    {
        [STAThread]
        static void Main(string[] args)
        {
            Console.WriteLine("Iniciando Cliente"); 
            // GetObject only builds a proxy, so an unreachable server first shows up at setValue.
            BaseRemoteObject remoteObject = (BaseRemoteObject)Activator.GetObject(typeof(BaseRemoteObject), "http://localhost:1234/MyRemoteObject.soap");
            Console.WriteLine ("obteniendo la referencia de RemoteObject en Server1");
            Console.WriteLine("Se va a hacer el valor igual a 42");
            remoteObject.setValue(42);
            Console.WriteLine("Valor leido es : "+remoteObject.getValue()); 

            BaseWorkerObject workerObject = (BaseWorkerObject)Activator.GetObject(typeof(BaseWorkerObject), "http://localhost:1235/MyWorkerObject.soap");
            Console.WriteLine("obteniendo la referencia de WorkerObject en Server2");
            Console.WriteLine("Llamar al metodo del server 2 y pasarle el la ref al objeto del server1");
            workerObject.doSomething(remoteObject);

            // Read again after doSomething, so any change the worker made is visible.
            Console.WriteLine("Valor leido posteriormente" + remoteObject.getValue());   
         

            
            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
