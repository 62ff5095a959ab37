// Test of Server 2's job: hands the worker a General.BaseRemoteObject of this process,
// over a loopback channel, and checks that the worker set its value to 70.
using System;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

class HeldValue: General.BaseRemoteObject
{
    private int myvalue = 5;
    public override void setValue(int newval) { myvalue = newval; }
    public override int getValue() { return myvalue; }
}

class WorkerCheck
{
    static int Main()
    {
        ChannelServices.RegisterChannel(new HttpChannel(new Hashtable { { "port", 0 }, { "machineName", "localhost" } }, null, null), false);
        var held = new HeldValue();
        var worker = (General.BaseWorkerObject)Activator.GetObject(typeof(General.BaseWorkerObject), "http://localhost:1235/MyWorkerObject.soap");
        worker.doSomething(held);
        Console.WriteLine("value after doSomething: {0}", held.getValue());
        return held.getValue() == 70 ? 0 : 1;
    }
}
