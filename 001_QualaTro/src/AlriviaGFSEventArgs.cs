/*
 * Carries one parsed counting report (currency, process time, totals and up to 101 denomination
 * entries) to dataReceived subscribers.
 */
using System;

namespace QualaTro
{
    public delegate void DataReceivedEventHandler(object sender, AlriviaGFSEventArgs e);
    
    public class AlriviaGFSEventArgs:EventArgs
    {
        public string currency;
        public DateTime processTime;
        public decimal countTotal;
        public decimal valueTotal;
        public clsDenomiType[] denomiArray = new clsDenomiType[101];
       

    }

   

}
