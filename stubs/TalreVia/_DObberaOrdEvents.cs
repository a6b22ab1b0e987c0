// Stand-in for the order control's event interface, _DObberaOrdEvents, from its type library,
// which can't be had here. It holds only the callbacks that AxTalreVia.AxObberaOrdEventMulticaster
// implements.
namespace TalreVia
{
    public interface _DObberaOrdEvents
    {
        void OnLogonS(int tLinkStatus, string accList, string casq, string cast);

        void OnReportQuery(int rowCount, string results);

        void OnDealQuery(int rowCount, string results);

        void OnUserDefinsFuncResult(int rowCount, string results, string workID);

        void OnOrdRptF(string omkt, string mktt, string cmbf, string statusc, string ts_Code, string ts_Msg, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string o_Type, string buys, string s_Buys, string o_Prc, string o_Qty, string work_Qty, string kill_Qty, string deal_Qty, string order_No, string t_Date, string o_Date, string o_Time, string o_Src, string o_Lin, string a_Prc, string oseq_No, string err_Code, string err_Msg, string r_Time, string d_Flag);

        void OnOrdMatF(string omkt, string buys, string cmbf, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string s_Buys, string o_Prc, string a_Prc, string o_Qty, string deal_Qty, string t_Date, string d_Time, string order_No, string o_Src, string o_Lin, string oseq_No);

        void OnOrdResult(int iD, string result);

        void OnRfOrdRptRF(string exchange, string omkt, string statusc, string ts_Code, string ts_Msg, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string buys, string s_Buys, string priceType, string o_Prc1, string o_Prc2, string o_Qty, string work_Qty, string kill_Qty, string deal_Qty, string order_No, string o_Date, string o_Time, string o_Src, string o_Lin, string a_Prc, string oseq_No, string err_Code, string err_Msg, string r_Time, string d_Flag);

        void OnRfOrdMatRF(string exchange, string omkt, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string buys, string s_Buys, string priceType, string o_Prc1, string o_Prc2, string a_Prc, string o_Qty, string deal_Qty, string o_Date, string d_Time, string order_No, string o_Src, string o_Lin, string oseq_No);

        void OnRfOrdResult(int iD, string result);

        void OnRfReportQuery(int rowCount, string results);

        void OnRfDealQuery(int rowCount, string results);
    }
}
