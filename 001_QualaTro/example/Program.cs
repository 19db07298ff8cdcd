using System;
using QualaTro;

// Opens the counter's port (first argument, e.g. /dev/ttyUSB0 or a socat pty), prints every
// report the counter sends, and ends on Enter.
string portName = args.Length > 0 ? args[0] : "/dev/ttyUSB0";
int baudRate = args.Length > 1 ? int.Parse(args[1]) : 9600;

clsAlriviaConnection cnt = new clsAlriviaConnection(baudRate, portName);
cnt.dataReceived += (sender, e) =>
{
    Console.WriteLine("Currency : " + e.currency);
    Console.WriteLine("Date     : " + e.processTime);
    foreach (clsDenomiType d in e.denomiArray)
    {
        if (d == null) break;
        Console.WriteLine("  " + d.currency + " " + d.denomination + " x " + d.denomiCount + " = " + d.totalValue);
    }
    Console.WriteLine("Count    : " + e.countTotal);
    Console.WriteLine("Value    : " + e.valueTotal);
    Console.WriteLine("Result   : " + clsAlriviaConnection.getLastResult());
};
cnt.openConnection();
Console.WriteLine("Listening on " + portName + ", press Enter to end.");
Console.ReadLine();
cnt.closeConnection();
