/*
 * xUnit tests drive the wrapper through the in-process control the same way the example does, and
 * each test builds its own wrapper, so order numbers start at 1. Attach does the host's wiring and
 * LoggedOn adds a successful logon. One test checks the wrapper with nothing attached. The others
 * subscribe handlers, call the wrapper, and compare return values and captured event arguments
 * with what the control sends.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxTalreVia;
using TalreVia;
using Xunit;

namespace AxTalreVia.Tests
{
    public class AxObberaOrdTests
    {
        /// <summary>
        /// Does the COM host's part, as the example does: the control goes into the wrapper's ocx
        /// field, and an event multicaster is connected to the control.
        /// </summary>
        private static AxObberaOrd Attach()
        {
            var ax = new AxObberaOrd();
            var control = new ObberaOrd();
            // The field is found by name, so if it were renamed, GetField would give null and
            // SetValue would throw a NullReferenceException.
            typeof(AxObberaOrd).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ax, control);
            control.Advise(new AxObberaOrdEventMulticaster(ax));
            return ax;
        }

        private static AxObberaOrd LoggedOn()
        {
            var ax = Attach();
            // Any non-empty id and password log this control on; the returned 1 is not checked
            // here.
            ax.SetFutOrdConnection("ID1", "PASS", "127.0.0.1", 8000);
            return ax;
        }

        [Fact]
        public void EveryMethodThrowsNamingItselfWhileNoControlIsAttached()
        {
            var ax = new AxObberaOrd();
            // DeclaredOnly leaves out everything inherited from AxHost, and IsSpecialName drops
            // event add and remove accessors and property accessors, leaving only the ordinary
            // methods.
            var methods = typeof(AxObberaOrd).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => !m.IsSpecialName).ToList();
            // Twelve is the number of members of _DObberaOrd, so a method added or dropped fails
            // here rather than going untested.
            Assert.Equal(12, methods.Count);
            foreach (var method in methods)
            {
                // The arguments only need to bind: 0 for int parameters and the empty string for
                // any other.
                var args = method.GetParameters().Select(p => p.ParameterType == typeof(int) ? (object)0 : "").ToArray();
                // Invoke wraps whatever the method throws in a TargetInvocationException; the
                // wrapper's own exception is the inner one.
                var thrown = Assert.Throws<TargetInvocationException>(() => method.Invoke(ax, args));
                var inner = Assert.IsType<AxHost.InvalidActiveXStateException>(thrown.InnerException);
                // ToString covers the exception's type, message and stack trace.
                Assert.Contains(method.Name, inner.ToString());
            }
        }

        [Fact]
        public void LogonRaisesOnLogonSAndAnEmptyIdIsRefused()
        {
            var ax = Attach();
            var logons = new List<_DObberaOrdEvents_OnLogonSEvent>();
            // The check runs inside the handler, so it sees the sender of each raised event.
            ax.OnLogonS += (s, e) => { Assert.Same(ax, s); logons.Add(e); };

            // An empty id raises OnLogonS with status 0 and empty strings, returns 0 and leaves
            // the control logged off; the second call then logs on.
            Assert.Equal(0, ax.SetFutOrdConnection("", "PASS", "127.0.0.1", 8000));
            Assert.Equal(1, ax.SetFutOrdConnection("ID1", "PASS", "127.0.0.1", 8000));

            Assert.Equal(new[] { 0, 1 }, logons.Select(e => e.tLinkStatus));
            Assert.Equal(new[] { "", "ID1" }, logons.Select(e => e.accList));
        }

        [Fact]
        public void AfterLogoutOrdersAndQueriesAreRefusedWithoutEvents()
        {
            var ax = LoggedOn();
            int events = 0;
            ax.OnOrdResult += (s, e) => events++;
            ax.OnReportQuery += (s, e) => events++;

            // After logout the control returns "" and -1 before touching the sink, so no handler
            // runs and events stays 0.
            ax.DoLogout();

            Assert.Equal("", ax.SendOrderF("01", "F", "B1", "AC", "", "", "B", "TXF", "100", "1", "0", "L", "R", "", ""));
            Assert.Equal(-1, ax.ReportQuery("", "B1", "AC", "", "", "", ""));
            Assert.Equal(0, events);
        }

        [Fact]
        public void DomesticOrderReportsAndFillsTheTicket()
        {
            var ax = LoggedOn();
            _DObberaOrdEvents_OnOrdResultEvent result = null;
            _DObberaOrdEvents_OnOrdRptFEvent report = null;
            _DObberaOrdEvents_OnOrdMatFEvent fill = null;
            ax.OnOrdResult += (s, e) => result = e;
            ax.OnOrdRptF += (s, e) => report = e;
            ax.OnOrdMatF += (s, e) => fill = e;

            // This is the first order on a fresh control, so its number is "1", and OnOrdResult's
            // iD is that number parsed.
            Assert.Equal("1", ax.SendOrderF("fc", "ct", "br", "ac", "sub", "on", "bs", "fut", "pri", "qty", "off", "pt", "cond", "bs2", "fut2"));

            Assert.Equal(1, result.iD);
            Assert.Equal("1", result.result);
            // commodityType comes back as omkt, offSet as o_Kind, priType as o_Type and bSCode2 as
            // s_Buys; fCode, ordNo, ordCond and futNo2 go into no checked field.
            Assert.Equal(new[] { "ct", "br", "ac", "sub", "fut", "off", "pt", "bs", "bs2", "pri", "qty", "1" },
                new[] { report.omkt, report.bhno, report.acNo, report.suba, report.symb, report.o_Kind, report.o_Type, report.buys, report.s_Buys, report.o_Prc, report.o_Qty, report.order_No });
            // The fill repeats the price as a_Prc and the quantity as deal_Qty, because every
            // order fills in full at its own price.
            Assert.Equal(new[] { "ct", "bs", "br", "ac", "sub", "fut", "off", "bs2", "pri", "pri", "qty", "qty", "1" },
                new[] { fill.omkt, fill.buys, fill.bhno, fill.acNo, fill.suba, fill.symb, fill.o_Kind, fill.s_Buys, fill.o_Prc, fill.a_Prc, fill.o_Qty, fill.deal_Qty, fill.order_No });
        }

        [Fact]
        public void ForeignOrderReportsAndFillsTheTicketUnderTheSharedOrderCount()
        {
            var ax = LoggedOn();
            _DObberaOrdEvents_OnRfOrdResultEvent result = null;
            _DObberaOrdEvents_OnRfOrdRptRFEvent report = null;
            _DObberaOrdEvents_OnRfOrdMatRFEvent fill = null;
            ax.OnRfOrdResult += (s, e) => result = e;
            ax.OnRfOrdRptRF += (s, e) => report = e;
            ax.OnRfOrdMatRF += (s, e) => fill = e;
            // This order is placed first so that the foreign order below takes number 2 from the
            // count both kinds share.
            ax.SendOrderF("01", "F", "B1", "AC", "", "", "B", "TXF", "100", "1", "0", "L", "R", "", "");

            Assert.Equal("2", ax.RfSendOrder("fc", "mkt", "br", "ac", "sub", "on", "bs", "fut", "pt", "pri1", "pri2", "qty", "off"));

            Assert.Equal(2, result.iD);
            Assert.Equal("2", result.result);
            // orderMarket comes back as exchange and offSet as o_Kind, while priceType and both
            // prices pass through unchanged; in the fill, a_Prc is pri1.
            Assert.Equal(new[] { "mkt", "br", "ac", "sub", "fut", "bs", "pt", "pri1", "pri2", "qty", "off", "2" },
                new[] { report.exchange, report.bhno, report.acNo, report.suba, report.symb, report.buys, report.priceType, report.o_Prc1, report.o_Prc2, report.o_Qty, report.o_Kind, report.order_No });
            Assert.Equal(new[] { "mkt", "br", "ac", "sub", "fut", "bs", "pt", "pri1", "pri2", "pri1", "qty", "qty", "off", "2" },
                new[] { fill.exchange, fill.bhno, fill.acNo, fill.suba, fill.symb, fill.buys, fill.priceType, fill.o_Prc1, fill.o_Prc2, fill.a_Prc, fill.o_Qty, fill.deal_Qty, fill.o_Kind, fill.order_No });
        }

        [Fact]
        public void DomesticQueriesAnswerWithTheAccountsOrdersAndFills()
        {
            var ax = LoggedOn();
            var answers = new List<string>();
            ax.OnReportQuery += (s, e) => answers.Add(e.rowCount + ":" + e.results);
            ax.OnDealQuery += (s, e) => answers.Add(e.rowCount + ":" + e.results);
            // Orders 1 to 4 are: domestic on S1, domestic on S2, CME on S1, and domestic on S1. A
            // domestic query on S1 matches only 1 and 4, since 2 has another sub-account and 3 has
            // an exchange.
            ax.SendOrderF("01", "F", "B1", "AC", "S1", "", "B", "TXF", "100", "2", "0", "L", "R", "", "");
            ax.SendOrderF("01", "F", "B1", "AC", "S2", "", "B", "TXF", "100", "2", "0", "L", "R", "", "");
            ax.RfSendOrder("01", "CME", "B1", "AC", "S1", "", "S", "ES", "LMT", "50", "", "1", "0");
            ax.SendOrderF("01", "F", "B1", "AC", "S1", "", "S", "MXF", "101", "3", "1", "L", "R", "", "");

            Assert.Equal(0, ax.ReportQuery("f", "B1", "AC", "S1", "", "", ""));
            Assert.Equal(0, ax.DealQuery("f", "B1", "AC", "S1", ""));
            // No order has S3, so the answer is a count of 0 with empty results, and the return is
            // still 0.
            Assert.Equal(0, ax.DealQuery("f", "B1", "AC", "S3", ""));

            Assert.Equal(new[] { "2:1,TXF,B,100,2;4,MXF,S,101,3", "2:1,TXF,B,100,2;4,MXF,S,101,3", "0:" }, answers);
        }

        [Fact]
        public void ForeignQueriesAnswerWithTheAccountsOrdersAndFillsOnThatExchange()
        {
            var ax = LoggedOn();
            var answers = new List<string>();
            ax.OnRfReportQuery += (s, e) => answers.Add(e.rowCount + ":" + e.results);
            ax.OnRfDealQuery += (s, e) => answers.Add(e.rowCount + ":" + e.results);
            // Orders 1 to 4 are CME, SGX, domestic and CME, all on S1. A CME query matches 1 and
            // 4, with rows joined by semicolons, oldest first.
            ax.RfSendOrder("01", "CME", "B1", "AC", "S1", "", "B", "ES", "LMT", "50", "", "1", "0");
            ax.RfSendOrder("01", "SGX", "B1", "AC", "S1", "", "B", "CN", "LMT", "13", "", "1", "0");
            ax.SendOrderF("01", "F", "B1", "AC", "S1", "", "B", "TXF", "100", "2", "0", "L", "R", "", "");
            ax.RfSendOrder("01", "CME", "B1", "AC", "S1", "", "S", "NQ", "LMT", "70", "", "2", "1");

            Assert.Equal(0, ax.RfReportQuery("B1", "AC", "S1", "", "", "CME"));
            Assert.Equal(0, ax.RfDealQuery("B1", "AC", "S1", "CME"));

            Assert.Equal(new[] { "2:1,ES,B,50,1;4,NQ,S,70,2", "2:1,ES,B,50,1;4,NQ,S,70,2" }, answers);
        }

        [Fact]
        public void UserDefinedFunctionAnswersWithItsWorkId()
        {
            var ax = LoggedOn();
            _DObberaOrdEvents_OnUserDefinsFuncResultEvent answer = null;
            ax.OnUserDefinsFuncResult += (s, e) => answer = e;

            // Returns 0, while the event carries a row count of 1 and echoes both arguments.
            Assert.Equal(0, ax.UserDefinsFunc("margin|AC", "W7"));

            Assert.Equal(new object[] { 1, "margin|AC", "W7" }, new object[] { answer.rowCount, answer.results, answer.workID });
        }

        [Fact]
        public void SettingsLogCallsStopOrderResultsAndSetTheSource()
        {
            var ax = LoggedOn();
            int results = 0;
            string reportSource = null, fillSource = null;
            ax.OnOrdResult += (s, e) => results++;
            ax.OnRfOrdResult += (s, e) => results++;
            ax.OnOrdRptF += (s, e) => reportSource = e.o_Src;
            ax.OnOrdMatF += (s, e) => fillSource = e.o_Src;
            // Log lines go to Console.Error, so it is swapped for a StringWriter and restored in
            // finally, even if a call throws, leaving later tests unaffected.
            var error = new StringWriter();
            var standardError = System.Console.Error;
            System.Console.SetError(error);
            try
            {
                // SetLog sets the flag before logging, so SetLog(1) is logged and SetLog(0) is
                // not; DoLogout, called afterwards, is not logged either.
                ax.SetLog(1);
                // This stops only OnOrdResult and OnRfOrdResult; reports and fills still come, so
                // results stays 0 while both sources are caught.
                ax.SetWaitOrdResult(0);
                ax.SetSource("API", "1");
                ax.SendOrderF("01", "F", "B1", "AC", "", "", "B", "TXF", "100", "1", "0", "L", "R", "", "");
                ax.RfSendOrder("01", "CME", "B1", "AC", "", "", "B", "ES", "LMT", "50", "", "1", "0");
                ax.SetLog(0);
                ax.DoLogout();
            }
            finally
            {
                System.Console.SetError(standardError);
            }

            Assert.Equal(0, results);
            Assert.Equal("API", reportSource);
            Assert.Equal("API", fillSource);
            var lines = error.ToString().Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
            // Arguments are joined with ", ", so empty strings show as nothing between commas.
            Assert.Equal(new[] { "SetLog(1)", "SetWaitOrdResult(0)", "SetSource(API, 1)", "SendOrderF(01, F, B1, AC, , , B, TXF, 100, 1, 0, L, R, , )", "RfSendOrder(01, CME, B1, AC, , , B, ES, LMT, 50, , 1, 0)" }, lines);
        }
    }
}
