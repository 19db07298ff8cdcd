/*
 * Reads a text report from a serial port, parses it into an AlriviaGFSEventArgs and raises
 * dataReceived with it. The port's DataReceived handler gathers all pending bytes and assigns them
 * to the private message property. That property's setter runs parseMessage, which rebuilds gfsObj
 * and sets standardMessage. Only when that flag is true does the handler call formatMessage, which
 * writes a fixed-width summary into lastResult, and then raise the event. openConnection must be
 * called before anything arrives, and lastResult is static, so every instance writes to the same
 * summary.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Globalization;

namespace QualaTro
{
    public class clsAlriviaConnection
    {
        public event DataReceivedEventHandler dataReceived;
        SerialPort sp1 = new SerialPort();
        public bool standardMessage = false;
        public string currency;
        /// <summary>
        /// Shared by all instances: it holds the summary of whichever connection formatted a report
        /// last, and getLastResult returns it.
        /// </summary>
        private static string lastResult = "";
        // Supported dt.format list.
        private static string[] supportedDtFormats = { "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm.ss", "yyyyMMdd HHmmss", "yyyyMMdd" };
        private string strMsg;
        private AlriviaGFSEventArgs gfsObj;
        /// <summary>
        /// Only configures the port; nothing is read until openConnection is called.
        /// </summary>
        public clsAlriviaConnection(int intBaudRate, string strPortName)
        {

            sp1.DataReceived += new SerialDataReceivedEventHandler(sp1_DataReceived);
            sp1.BaudRate = intBaudRate;
            sp1.PortName = strPortName;

        }

        public void openConnection()
        {
            sp1.Open();
        }

        public void closeConnection()
        {
            sp1.Close();
        }

        public bool IsOpen()
        {
            return sp1.IsOpen;
        }

        void sp1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Read data
            try
            {
                string strMessage = "";
                decimal intCounter = 0;
                while (sp1.BytesToRead > 0)
                {
                    string line = sp1.ReadExisting();
                    strMessage += line;
                    intCounter++;
                    // The pause gives the rest of a report time to arrive, so the loop keeps
                    // reading until the line goes quiet and one report usually ends up in one
                    // string.
                    Thread.Sleep(25);
                }

                gfsObj = new AlriviaGFSEventArgs();
                // Assigning the property runs parseMessage, which replaces gfsObj again; any
                // exception thrown while parsing lands in the catch below, which clears
                // standardMessage, so no event is raised.
                message = strMessage;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                standardMessage = false;
            }

            // Only a report containing "KUPUR" that parses sets this flag. Any other text raises no
            // event.
            if (standardMessage)
            {
                formatMessage(gfsObj.denomiArray);

                 dataReceived(this, gfsObj);
            }

        }

        /// <summary>
        /// Removes two control characters, exclamation marks and line breaks from a single line.
        /// </summary>
        private string clearMessageString(string texttoclear)
        {
            texttoclear = texttoclear.Replace((char)0x18 + "", "");
            texttoclear = texttoclear.Replace((char)0x1b + "", "");
            texttoclear = texttoclear.Replace("!", "");
            texttoclear = texttoclear.Replace("\n", "");
            texttoclear = texttoclear.Replace("\r", "");
            return texttoclear;
        }

        private string message
        {
            set
            {
                strMsg = value;

                parseMessage();
                
            }
            get
            {
                return strMsg;
            }
        }

        private void parseMessage()
        {
            gfsObj = new AlriviaGFSEventArgs();
            // A report with no KUPUR anywhere is not a standard message and yields no fields.
            if (strMsg.IndexOf("KUPUR") < 0)
            {
                standardMessage = false;
                return; 
            }
            else
            {
                standardMessage = true;
            }
            string[] receivedTxt = strMsg.Split("\n".ToCharArray());
            string txt = "";
            int intDenomiIndex = 0, intHeaderOffset = 0;
            for (int i = 0; i <= receivedTxt.Length - 1; i++)
            {
                if (intHeaderOffset == 0)
                {
                    if (receivedTxt[i].IndexOf("KUPUR") >= 0)
                    {
                        if (i > 1)
                        {
                            intHeaderOffset = i - 1;
                        }
                    }
                }
                receivedTxt[i] = clearMessageString(receivedTxt[i]);
            }

            // Initial currency from the header line; the KUPUR/ADET block below overwrites it with
            // the line directly above the table.
            gfsObj.currency = receivedTxt[intHeaderOffset].Replace((char)0x11 + ""  + (char)0x1b + ""  + "O", "").Trim();
            gfsObj.currency = gfsObj.currency.Replace((char)0x02 + "", "");

            for (int i = 1; i <= receivedTxt.GetUpperBound(0); i++)
            {
                // IndexOf > 0 means a keyword at the very start of a line is not recognised, here
                // and in the KUPUR, ADET and TOPLAM checks.
                if (receivedTxt[i].IndexOf("DATE") > 0)
                {
                    // The text left after DATE must match one of supportedDtFormats exactly, or
                    // ParseExact throws and the whole report is dropped.
                    txt = receivedTxt[i].Replace("DATE", "");
                    txt = txt.Replace((char)0x02 + "", "").Trim();
                    // Handle date time....
                    // 11.12.2014 16:11:04
                        
                    gfsObj.processTime = DateTime.ParseExact(txt, supportedDtFormats, CultureInfo.CurrentCulture, DateTimeStyles.None);

                }

                if (receivedTxt[i].IndexOf("KUPUR") > 0 & receivedTxt[i].IndexOf("ADET") > 0)
                {
                    gfsObj.currency = receivedTxt[i-1].Replace((char)0x11 + "" + (char)0x1b + "" + "O", "").Trim();
                    gfsObj.currency = gfsObj.currency.Replace((char)0x02 + "", "");
                    // Table rows run until the first blank line; each must read denomination,
                    // space, count, space, then more text, and a row lacking either space throws.
                    for (int j = i + 1; j <= receivedTxt.GetUpperBound(0); j++)
                    {
                        txt = receivedTxt[j].Replace((char)0x02 + "", "").Trim();
                        if (string.IsNullOrEmpty(txt)) break;
                        // E.g. row "A100 25 2500" gives denomiTxt "100" and count 25.
                        String denomiTxt = txt.Substring(0, txt.IndexOf(" ")).Replace("A", "");
                        int indexDenomi = findCurrency(gfsObj.currency, denomiTxt);
                        // A denomination already stored for the same currency gets this count
                        // added, so repeated rows merge; a new one takes the next free slot.
                        if (indexDenomi > -1)
                        {
                            txt = txt.Substring(txt.IndexOf(" ")).Trim();
                            decimal intCnt = decimal.Parse(txt.Substring(0, txt.IndexOf(" ")));
                            gfsObj.denomiArray[indexDenomi].denomiCount = gfsObj.denomiArray[indexDenomi].denomiCount + intCnt; 
                        }
                        else
                        {
                            gfsObj.denomiArray[intDenomiIndex] = new clsDenomiType();
                            gfsObj.denomiArray[intDenomiIndex].denomination = decimal.Parse(txt.Substring(0, txt.IndexOf(" ")).Replace("A", ""));
                            txt = txt.Substring(txt.IndexOf(" ")).Trim();
                            gfsObj.denomiArray[intDenomiIndex].denomiCount = decimal.Parse(txt.Substring(0, txt.IndexOf(" ")));
                            gfsObj.denomiArray[intDenomiIndex].currency = gfsObj.currency; 
                            intDenomiIndex++;
                        }
                    }
                }

                if (receivedTxt[i].IndexOf("TOPLAM") > 0)
                {
                    txt = receivedTxt[i].Replace("TOPLAM", "").Trim();
                    txt = txt.Replace((char)0x02 + "", "").Trim();
                    if (txt.Trim().IndexOf(" ")>0)
                    {
                        // The first token is the count total, or the whole text when there is no
                        // space.
                        gfsObj.countTotal = Convert.ToDecimal(txt.Substring(0, txt.IndexOf(" ")));
                    }
                    else
                    {
                        gfsObj.countTotal = Convert.ToDecimal(txt.Trim());
                    }

                    txt = txt.Substring(txt.IndexOf(" ") + 1).Trim();
                    // The rest becomes valueTotal with commas and dots stripped, so "1.250,00"
                    // gives 125000; with a single token IndexOf is -1, Substring(0) keeps the
                    // whole text and valueTotal equals countTotal.
                    gfsObj.valueTotal=Convert.ToDecimal(txt.Replace(",", "").Replace(".", ""));
                }
            }
        }

        public static string getLastResult()
        {
            return lastResult;
        }
        /// <summary>
        /// Prepends fillChar until len is reached; longer values come back unchanged.
        /// </summary>
        private string lpad(string value, int len, string fillChar)
        {
            int currLen = value.Length;

            for (int i = 0; i < (len - currLen); i++)
            {
                value = fillChar + value;
            }

            return value;
        }

        /// <summary>
        /// Appends spaces up to four characters.
        /// </summary>
        private string rpad(string value)
        {
            int currLen = value.Length;

            for (int i = 0; i < (4 - currLen); i++)
            {
                value = value + " ";
            }

            return value;
        }

        /// <summary>
        /// Builds the fixed-width summary: currency padded to 4, then a 5-digit denomination and
        /// 10-digit count per entry; USD, 100, 25 gives "USD 001000000000025".
        /// </summary>
        private void formatMessage(clsDenomiType[] denomiArray)
        {

            if ((denomiArray.Length > 0) && (denomiArray[0] != null))
            {
                lastResult = rpad(denomiArray[0].currency);

            }
            else
                lastResult = "";

            for (int i = 0; i <= denomiArray.Length - 1; i++)
            {
                // Entries are filled from slot 0 without gaps, so the first null ends the list.
                if (denomiArray[i] == null) break;

                clsDenomiType denomi = denomiArray[i];
                lastResult = lastResult +
                            lpad(denomi.denomination.ToString(),5,"0") +
                            lpad(denomi.denomiCount.ToString(), 10, "0");
            }
        }



        /// <summary>
        /// Returns the slot whose currency and denomination text match, or -1; the scan stops at
        /// the first empty slot and compares denomination through ToString.
        /// </summary>
        private int findCurrency(string curr, string denomi)
        {
            // Sistemde kayıtlı denominationa denk geliyorsa ...
            for (int i = 0; i < gfsObj.denomiArray.Length - 1; i++)
            {
                if (gfsObj.denomiArray[i] == null) return -1;
                if (gfsObj.denomiArray[i].currency == curr && gfsObj.denomiArray[i].denomination.ToString() == denomi)
                {
                    return i; 
                }
            }
            return -1;
        }

      
    }
}
