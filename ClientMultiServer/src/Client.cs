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
            // Activator.GetObject only builds a proxy and makes no network call, so an unreachable
            // server on port 1234 surfaces as an exception at the first method call, not here.
            BaseRemoteObject rem_object = (BaseRemoteObject)Activator.GetObject(typeof(BaseRemoteObject), "http://localhost:1234/MyRemoteObject.soap");
            Console.WriteLine ("obteniendo la referencia de RemoteObject en Server1");
            Console.WriteLine("Se va a hacer el valor igual a 42");
 rem_object.setValue(42);
            Console.WriteLine("Valor leido es : "+rem_object.getValue()); 

            BaseWorkerObject rem_object2 = (BaseWorkerObject)Activator.GetObject(typeof(BaseWorkerObject), "http://localhost:1235/MyWorkerObject.soap");
            Console.WriteLine("obteniendo la referencia de WorkerObject en Server2");
            Console.WriteLine("Llamar al metodo del server 2 y pasarle el la ref al objeto del server1");
                        // Passes the proxy for the Server1 object, so Server2's worker can call
                        // back into Server1 on that same instance.
                        rem_object2.doSomething(rem_object);

            // Rereading shows whether the worker changed the value from 42 on Server1.
            Console.WriteLine("Valor leido posteriormente" + rem_object.getValue());   
         

            
            Console.ReadLine();
        }
    }
}
