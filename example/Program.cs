/*
 * Runs the wrapper once against the in-process control. It wires the control and its event sink in
 * by reflection and subscribes a printer to each event. It then logs on, places orders, queries,
 * calls the user-defined function and logs out. Each return value prints after the events its call
 * raised, because this control answers through the sink before returning.
 */
using System;
using System.Linq;
using System.Reflection;
using AxTalreVia;
using TalreVia;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var ax = new AxObberaOrd();
            var control = new ObberaOrd();
            // The COM host's part, which Mono's AxHost can't do: hand the control to the wrapper, as
            // AttachInterfaces would from GetOcx, and connect the event sink, as CreateSink would.
            typeof(AxObberaOrd).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ax, control);
            // Without this, the control's sink stays null, and SetFutOrdConnection, which always
            // calls the sink, would throw.
            control.Advise(new AxObberaOrdEventMulticaster(ax));

            // Handlers are attached before any call, since each event is raised inside the call
            // that causes it.
            ax.OnLogonS += (s, e) => Print("OnLogonS", e);
            ax.OnReportQuery += (s, e) => Print("OnReportQuery", e);
            ax.OnDealQuery += (s, e) => Print("OnDealQuery", e);
            ax.OnUserDefinsFuncResult += (s, e) => Print("OnUserDefinsFuncResult", e);
            ax.OnOrdRptF += (s, e) => Print("OnOrdRptF", e);
            ax.OnOrdMatF += (s, e) => Print("OnOrdMatF", e);
            ax.OnOrdResult += (s, e) => Print("OnOrdResult", e);
            ax.OnRfOrdRptRF += (s, e) => Print("OnRfOrdRptRF", e);
            ax.OnRfOrdMatRF += (s, e) => Print("OnRfOrdMatRF", e);
            ax.OnRfOrdResult += (s, e) => Print("OnRfOrdResult", e);
            ax.OnRfReportQuery += (s, e) => Print("OnRfReportQuery", e);
            ax.OnRfDealQuery += (s, e) => Print("OnRfDealQuery", e);

            Console.WriteLine("SetFutOrdConnection: " + ax.SetFutOrdConnection("A123456789", "secret", "127.0.0.1", 8000));
            ax.SetSource("API", "1");
            // Domestic and foreign orders share one count, so these two return "1" and "2", and
            // the RfSendOrder below returns "3".
            Console.WriteLine("SendOrderF: " + ax.SendOrderF("01", "F", "F001", "1234567", "", "", "B", "TXFA7", "17500", "2", "0", "L", "R", "", ""));
            Console.WriteLine("SendOrderF: " + ax.SendOrderF("01", "F", "F001", "1234567", "", "", "S", "MXFA7", "17510", "1", "1", "L", "I", "", ""));
            Console.WriteLine("RfSendOrder: " + ax.RfSendOrder("01", "CME", "F001", "1234567", "", "", "B", "ES", "LMT", "5000.25", "", "3", "0"));
            // Matches branch F001, account 1234567, an empty sub-account and no exchange. That
            // gives two rows, "1,TXFA7,B,17500,2;2,MXFA7,S,17510,1", and leaves out the CME order.
            Console.WriteLine("ReportQuery: " + ax.ReportQuery("", "F001", "1234567", "", "", "", ""));
            Console.WriteLine("DealQuery: " + ax.DealQuery("", "F001", "1234567", "", ""));
            Console.WriteLine("RfReportQuery: " + ax.RfReportQuery("F001", "1234567", "", "", "", "CME"));
            Console.WriteLine("RfDealQuery: " + ax.RfDealQuery("F001", "1234567", "", "CME"));
            Console.WriteLine("UserDefinsFunc: " + ax.UserDefinsFunc("margin|1234567", "W1"));
            ax.DoLogout();
            // Once logged out, SendOrderF returns an empty string; the quotes keep it visible.
            Console.WriteLine("SendOrderF after DoLogout: \"" + ax.SendOrderF("01", "F", "F001", "1234567", "", "", "B", "TXFA7", "17500", "2", "0", "L", "R", "", "") + "\"");
        }

        /// <summary>
        /// Prints an event's name and its fields that carry a value.
        /// </summary>
        private static void Print(string name, object e)
        {
            // Non-string values are kept, since as gives null and null differs from "", so counts
            // print even when zero; only empty strings are dropped.
            var fields = e.GetType().GetFields().Select(f => new { f.Name, Value = f.GetValue(e) }).Where(f => f.Value as string != "");
            Console.WriteLine("  " + name + ": " + string.Join(" ", fields.Select(f => f.Name + "=" + f.Value)));
        }
    }
}
