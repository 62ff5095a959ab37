using System;

using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;


namespace Server
{
    internal class MyWorkerObject: General.BaseWorkerObject
    {
        // default constructor.
     
        public MyWorkerObject()
        {
           Console.WriteLine("MyWorkerObject.Constructor: New Object created");
        }
        
        // implements doSomething method.
        public override void doSomething(General.BaseRemoteObject usethis)
        {
            Console.WriteLine("MyWorkerObject.doSomething(): called");
            Console.WriteLine("MyWorkerObject.doSomething(): Will now callgetValue() on the remote obj.");
            int currentvalue = usethis.getValue();
            Console.WriteLine("MyWorkerObject.doSomething(): current value of the remote obj.; {0}", currentvalue);
            Console.WriteLine("MyWorkerObject.doSomething(): changing value to 70");
            usethis.setValue(70);
        }
    }

    internal class ServerStartup
    {
        private static void Main(string[] args)
        {
            Console.WriteLine("ServerStartup.Main(): Server [2] started");
            var formatter = new SoapServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full }; // lets an ObjRef arrive as a parameter.
            var channel = new HttpChannel(new Hashtable { { "port", 1235 } }, null, formatter);       // create and register the channel.
            ChannelServices.RegisterChannel(channel);

            // this next line is the name of the class registered as a WKSO
            // make sure to register the object using that type, and the
            // WellknownObjectMode!!
            RemotingConfiguration.RegisterWellKnownServiceType(
                typeof(MyWorkerObject),    // the class that gets registered.
                "MyWorkerObject.soap",          // its "address" me terminology! Derived from the baseURI.
                WellKnownObjectMode.SingleCall); // the mode, here Single call.

            Console.ReadLine();                  // quick and dirty to keep the program ' running.
        }
    }

}
