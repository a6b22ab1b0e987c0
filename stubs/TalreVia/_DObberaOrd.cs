// Stand-in for the order control's own interface, _DObberaOrd, from its type library, which
// can't be had here. It holds only the members that AxTalreVia.AxObberaOrd calls.
namespace TalreVia
{
    public interface _DObberaOrd
    {
        int SetFutOrdConnection(string iD, string pass, string iP, int port);

        void DoLogout();

        string SendOrderF(string fCode, string commodityType, string branchID, string acNo, string subAcNo, string ordNo, string bSCode, string futNo, string pri1, string qty1, string offSet, string priType, string ordCond, string bSCode2, string futNo2);

        int ReportQuery(string func, string bhno, string acNo, string suba, string stus, string kind, string cflg);

        int DealQuery(string func, string bhno, string acNo, string suba, string kind);

        int UserDefinsFunc(string @params, string workID);

        void SetLog(int enable);

        void SetWaitOrdResult(int wait);

        string RfSendOrder(string fCode, string orderMarket, string branchID, string acNo, string subAcNo, string ordNo, string bSCode, string futNo, string priceType, string pri1, string pri2, string qty, string offSet);

        int RfReportQuery(string bhno, string acNo, string suba, string stus, string cflg, string exch);

        int RfDealQuery(string bhno, string acNo, string suba, string exch);

        void SetSource(string ordSource, string flag);
    }
}
