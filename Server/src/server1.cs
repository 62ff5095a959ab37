using System;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;


namespace Server
{
    internal class MyRemoteObject: General.BaseRemoteObject
    {
        private int myvalue;

        // default constructor.

        public MyRemoteObject()
        {
           Console.WriteLine("MyRemoteObject.Constructor: New Object created");
        }

        public override void setValue(int newval)
        {
            Console.WriteLine("MyRemoteObject.setValue(): old {0} new {1}", myvalue, newval);
            myvalue = newval;
        }

        public override int getValue()
        {
            Console.WriteLine("MyRemoteObject.getValue(): current value {0}", myvalue);
            return myvalue;
        }
    }

    internal class ServerStartup
    {
        private static void Main(string[] args)
        {
            Console.WriteLine("ServerStartup.Main(): Server [1] started");
            var channel = new HttpChannel(1234);       // create and register the channel.
            ChannelServices.RegisterChannel(channel);

            RemotingConfiguration.RegisterWellKnownServiceType(
                typeof(MyRemoteObject),    // the class that gets registered.
                "MyRemoteObject.soap",          // its "address", derived from the baseURI.
                WellKnownObjectMode.Singleton); // one instance keeps the value for every caller.

            Console.ReadLine();                  // quick and dirty to keep the program ' running.
        }
    }

}
