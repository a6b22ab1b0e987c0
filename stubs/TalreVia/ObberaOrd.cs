// Stand-in for the order ActiveX control and the broker's futures order server behind it, which
// can't be had here. It runs in process with no network: iP and port are only taken. Every answer
// is a call on the sink handed to Advise, made before the method returns.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalreVia
{
    public class ObberaOrd : _DObberaOrd
    {
        /// <summary>
        /// An order as the queries see it. Every order fills in full at its own price, so its fill
        /// row is the same as its order row. Exchange is null for a domestic order.
        /// </summary>
        private class Order
        {
            public string Exchange, Bhno, AcNo, Suba, Row;
        }

        private readonly List<Order> orders = new List<Order>();
        private _DObberaOrdEvents sink;
        private bool loggedOn;
        private bool log;
        private bool waitOrdResult = true;
        private string source = "";

        /// <summary>
        /// Takes the event sink, as the control's connection point would.
        /// </summary>
        public void Advise(_DObberaOrdEvents sink)
        {
            this.sink = sink;
        }

        public int SetFutOrdConnection(string iD, string pass, string iP, int port)
        {
            Log("SetFutOrdConnection", iD, pass, iP, port);
            if (string.IsNullOrEmpty(iD) || string.IsNullOrEmpty(pass))
            {
                sink.OnLogonS(0, "", "", "");
                return 0;
            }
            loggedOn = true;
            sink.OnLogonS(1, iD, "", "");
            return 1;
        }

        public void DoLogout()
        {
            Log("DoLogout");
            loggedOn = false;
        }

        public string SendOrderF(string fCode, string commodityType, string branchID, string acNo, string subAcNo, string ordNo, string bSCode, string futNo, string pri1, string qty1, string offSet, string priType, string ordCond, string bSCode2, string futNo2)
        {
            Log("SendOrderF", fCode, commodityType, branchID, acNo, subAcNo, ordNo, bSCode, futNo, pri1, qty1, offSet, priType, ordCond, bSCode2, futNo2);
            if (!loggedOn)
            {
                return "";
            }
            string order_No = Add(null, branchID, acNo, subAcNo, futNo, bSCode, pri1, qty1);
            if (waitOrdResult)
            {
                sink.OnOrdResult(int.Parse(order_No), order_No);
            }
            sink.OnOrdRptF(commodityType, "", "", "", "", "", branchID, acNo, subAcNo, futNo, "", offSet, priType, bSCode, bSCode2, pri1, qty1, "", "", "", order_No, "", "", "", source, "", "", "", "", "", "", "");
            sink.OnOrdMatF(commodityType, bSCode, "", branchID, acNo, subAcNo, futNo, "", offSet, bSCode2, pri1, pri1, qty1, qty1, "", "", order_No, source, "", "");
            return order_No;
        }

        public int ReportQuery(string func, string bhno, string acNo, string suba, string stus, string kind, string cflg)
        {
            Log("ReportQuery", func, bhno, acNo, suba, stus, kind, cflg);
            return Query(null, bhno, acNo, suba, sink.OnReportQuery);
        }

        public int DealQuery(string func, string bhno, string acNo, string suba, string kind)
        {
            Log("DealQuery", func, bhno, acNo, suba, kind);
            return Query(null, bhno, acNo, suba, sink.OnDealQuery);
        }

        public int UserDefinsFunc(string @params, string workID)
        {
            Log("UserDefinsFunc", @params, workID);
            if (!loggedOn)
            {
                return -1;
            }
            sink.OnUserDefinsFuncResult(1, @params, workID);
            return 0;
        }

        public void SetLog(int enable)
        {
            log = enable != 0;
            Log("SetLog", enable);
        }

        public void SetWaitOrdResult(int wait)
        {
            Log("SetWaitOrdResult", wait);
            waitOrdResult = wait != 0;
        }

        public string RfSendOrder(string fCode, string orderMarket, string branchID, string acNo, string subAcNo, string ordNo, string bSCode, string futNo, string priceType, string pri1, string pri2, string qty, string offSet)
        {
            Log("RfSendOrder", fCode, orderMarket, branchID, acNo, subAcNo, ordNo, bSCode, futNo, priceType, pri1, pri2, qty, offSet);
            if (!loggedOn)
            {
                return "";
            }
            string order_No = Add(orderMarket, branchID, acNo, subAcNo, futNo, bSCode, pri1, qty);
            if (waitOrdResult)
            {
                sink.OnRfOrdResult(int.Parse(order_No), order_No);
            }
            sink.OnRfOrdRptRF(orderMarket, "", "", "", "", branchID, acNo, subAcNo, futNo, "", offSet, bSCode, "", priceType, pri1, pri2, qty, "", "", "", order_No, "", "", source, "", "", "", "", "", "", "");
            sink.OnRfOrdMatRF(orderMarket, "", branchID, acNo, subAcNo, futNo, "", offSet, bSCode, "", priceType, pri1, pri2, pri1, qty, qty, "", "", order_No, source, "", "");
            return order_No;
        }

        public int RfReportQuery(string bhno, string acNo, string suba, string stus, string cflg, string exch)
        {
            Log("RfReportQuery", bhno, acNo, suba, stus, cflg, exch);
            return Query(exch, bhno, acNo, suba, sink.OnRfReportQuery);
        }

        public int RfDealQuery(string bhno, string acNo, string suba, string exch)
        {
            Log("RfDealQuery", bhno, acNo, suba, exch);
            return Query(exch, bhno, acNo, suba, sink.OnRfDealQuery);
        }

        public void SetSource(string ordSource, string flag)
        {
            Log("SetSource", ordSource, flag);
            source = ordSource;
        }

        /// <summary>
        /// Books an order under the next order number, one count for domestic and foreign orders.
        /// </summary>
        private string Add(string exchange, string bhno, string acNo, string suba, string symb, string buys, string price, string quantity)
        {
            string order_No = (orders.Count + 1).ToString();
            orders.Add(new Order { Exchange = exchange, Bhno = bhno, AcNo = acNo, Suba = suba, Row = string.Join(",", order_No, symb, buys, price, quantity) });
            return order_No;
        }

        /// <summary>
        /// Answers with the rows of the account's orders on that exchange (null: domestic), oldest
        /// first.
        /// </summary>
        private int Query(string exchange, string bhno, string acNo, string suba, Action<int, string> answer)
        {
            if (!loggedOn)
            {
                return -1;
            }
            List<string> rows = orders.Where(o => o.Exchange == exchange && o.Bhno == bhno && o.AcNo == acNo && o.Suba == suba).Select(o => o.Row).ToList();
            answer(rows.Count, string.Join(";", rows));
            return 0;
        }

        private void Log(string name, params object[] args)
        {
            if (log)
            {
                Console.Error.WriteLine(name + "(" + string.Join(", ", args) + ")");
            }
        }
    }
}
