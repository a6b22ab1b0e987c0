/*
 * Hosts a COM ActiveX control in a Windows Forms AxHost so a form can place it, call its methods
 * and receive its callbacks as ordinary .NET events. Calls go from the public methods through the
 * ocx field, which AttachInterfaces fills from GetOcx, into the COM object, and each method throws
 * InvalidActiveXStateException while ocx is null. Callbacks go the other way: CreateSink connects
 * an AxObberaOrdEventMulticaster to the control's _DObberaOrdEvents connection point, the
 * multicaster packs each callback's arguments into a small event object, and the matching internal
 * Raise method invokes the public event. AxHost drives AttachInterfaces, CreateSink and
 * DetachSink, and CreateSink can only connect once ocx has been set.
 */
namespace AxTalreVia
{

    /// <summary>
    /// The CLSID given here and the string passed to the base constructor must name the same COM
    /// class, so a change to one has to be copied to the other. DefaultEvent makes the designer
    /// create an OnLogonS handler when the control is double-clicked, and DesignTimeVisible keeps
    /// it in the designer's toolbox.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{70aa5e9a-4564-4c29-9403-4407fe8a7358}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("OnLogonS")]
    public  class AxObberaOrd : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed view of the running COM object, set only by AttachInterfaces; every public method
        /// checks it for null before forwarding, so calls made before the control exists, or after
        /// a failed cast, throw instead of dereferencing null.
        /// </summary>
        private TalreVia._DObberaOrd ocx;

        /// <summary>
        /// Sink object that the COM connection point calls into; it is created in CreateSink and
        /// holds a back reference to this host so that it can raise the public events.
        /// </summary>
        private AxObberaOrdEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection returned by ConnectionPointCookie; DetachSink calls Disconnect on it to stop
        /// callbacks, so it has to stay in this field for as long as the sink is connected.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the class id as a string to AxHost, which uses it to create the COM object when
        /// the control's handle is created; no COM work happens in this constructor itself.
        /// </summary>
        public AxObberaOrd() : 
                base("70aa5e9a-4564-4c29-9403-4407fe8a7358")
        {
        }
        
        /// <summary>
        /// Each public event below has one internal RaiseOn method and one multicaster method
        /// feeding it, so adding an event means adding all three pieces, and the delegate's
        /// argument type must match what the multicaster constructs.
        /// </summary>
        public event _DObberaOrdEvents_OnLogonSEventHandler OnLogonS;
        
        public event _DObberaOrdEvents_OnReportQueryEventHandler OnReportQuery;
        
        public event _DObberaOrdEvents_OnDealQueryEventHandler OnDealQuery;
        
        public event _DObberaOrdEvents_OnUserDefinsFuncResultEventHandler OnUserDefinsFuncResult;
        
        public event _DObberaOrdEvents_OnOrdRptFEventHandler OnOrdRptF;
        
        public event _DObberaOrdEvents_OnOrdMatFEventHandler OnOrdMatF;
        
        public event _DObberaOrdEvents_OnOrdResultEventHandler OnOrdResult;
        
        public event _DObberaOrdEvents_OnRfOrdRptRFEventHandler OnRfOrdRptRF;
        
        public event _DObberaOrdEvents_OnRfOrdMatRFEventHandler OnRfOrdMatRF;
        
        public event _DObberaOrdEvents_OnRfOrdResultEventHandler OnRfOrdResult;
        
        public event _DObberaOrdEvents_OnRfReportQueryEventHandler OnRfReportQuery;
        
        public event _DObberaOrdEvents_OnRfDealQueryEventHandler OnRfDealQuery;
        
        /// <summary>
        /// Forwards the four connection values unchanged and returns the COM method's int result
        /// without looking at it; no check or conversion happens on this side.
        /// </summary>
        public virtual int SetFutOrdConnection(string iD, string pass, string iP, int port)
        {
            // ocx is null until AttachInterfaces has run and succeeded, for example before the
            // control has been added to a form and its handle created; the exception names the
            // method so the caller can tell which call came too early.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFutOrdConnection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFutOrdConnection(iD, pass, iP, port);
        }
        
        /// <summary>
        /// Has no return value, so the only signal this wrapper gives is the
        /// InvalidActiveXStateException when ocx is null; anything else comes from the COM method.
        /// </summary>
        public virtual void DoLogout()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoLogout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoLogout();
        }
        
        /// <summary>
        /// All fifteen arguments, prices and quantities included, pass through as strings in the
        /// order given, so the caller formats the numbers; the returned string is handed back as
        /// the COM method produced it. Arguments share one type, so swapping two of them still
        /// compiles.
        /// </summary>
        public virtual string SendOrderF(string fCode, string commodityType, string branchID, string acNo, string subAcNo, string ordNo, string bSCode, string futNo, string pri1, string qty1, string offSet, string priType, string ordCond, string bSCode2, string futNo2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendOrderF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SendOrderF(fCode, commodityType, branchID, acNo, subAcNo, ordNo, bSCode, futNo, pri1, qty1, offSet, priType, ordCond, bSCode2, futNo2);
        }
        
        /// <summary>
        /// Returns only the COM method's int; row data such as rowCount and results reach the
        /// program separately, through the OnReportQuery event when the COM object raises that
        /// callback.
        /// </summary>
        public virtual int ReportQuery(string func, string bhno, string acNo, string suba, string stus, string kind, string cflg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReportQuery", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReportQuery(func, bhno, acNo, suba, stus, kind, cflg);
        }
        
        /// <summary>
        /// Same shape as ReportQuery with two fewer arguments; the int result passes through and
        /// the matching event data arrives through OnDealQuery.
        /// </summary>
        public virtual int DealQuery(string func, string bhno, string acNo, string suba, string kind)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DealQuery", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DealQuery(func, bhno, acNo, suba, kind);
        }
        
        public virtual int UserDefinsFunc(string @params, string workID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserDefinsFunc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UserDefinsFunc(@params, workID);
        }
        
        /// <summary>
        /// The flag is an int rather than a bool because it is passed on exactly as the COM
        /// interface declares it; this wrapper gives no meaning to particular values.
        /// </summary>
        public virtual void SetLog(int enable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLog(enable);
        }
        
        /// <summary>
        /// Forwards the int unchanged to the COM object; whatever effect it has on later order
        /// calls lives entirely inside that object.
        /// </summary>
        public virtual void SetWaitOrdResult(int wait)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWaitOrdResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetWaitOrdResult(wait);
        }
        
        /// <summary>
        /// Thirteen string arguments forwarded in order; unlike SendOrderF this takes two price
        /// strings and a price type, so the two argument lists cannot be exchanged.
        /// </summary>
        public virtual string RfSendOrder(string fCode, string orderMarket, string branchID, string acNo, string subAcNo, string ordNo, string bSCode, string futNo, string priceType, string pri1, string pri2, string qty, string offSet)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RfSendOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RfSendOrder(fCode, orderMarket, branchID, acNo, subAcNo, ordNo, bSCode, futNo, priceType, pri1, pri2, qty, offSet);
        }
        
        /// <summary>
        /// Forwards six strings and returns the COM result; the rows themselves are delivered
        /// through the OnRfReportQuery event.
        /// </summary>
        public virtual int RfReportQuery(string bhno, string acNo, string suba, string stus, string cflg, string exch)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RfReportQuery", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RfReportQuery(bhno, acNo, suba, stus, cflg, exch);
        }
        
        /// <summary>
        /// Forwards four strings and returns the COM result; any row data arrives through the
        /// OnRfDealQuery event.
        /// </summary>
        public virtual int RfDealQuery(string bhno, string acNo, string suba, string exch)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RfDealQuery", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RfDealQuery(bhno, acNo, suba, exch);
        }
        
        /// <summary>
        /// Forwards both strings unchanged and returns nothing; like every method here it is
        /// virtual, so a subclass can intercept the call before it reaches the COM object.
        /// </summary>
        public virtual void SetSource(string ordSource, string flag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSource(ordSource, flag);
        }
        
        /// <summary>
        /// AxHost calls this to start receiving COM callbacks. The ConnectionPointCookie is built
        /// on ocx, so AttachInterfaces must already have set that field; if any step throws, the
        /// exception is absorbed, cookie stays unset and none of the public events fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxObberaOrdEventMulticaster(this);
                // Subscribes the multicaster to the _DObberaOrdEvents source interface of the COM
                // object; from here on the COM object calls the multicaster's methods directly.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TalreVia._DObberaOrdEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when tearing the control down. Disconnect stops further callbacks into
        /// the multicaster; when CreateSink never set cookie, the resulting exception is absorbed
        /// here as well.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. The cast fails when the object does not
        /// implement _DObberaOrd; that exception is absorbed, ocx stays null, and each later method
        /// call then throws InvalidActiveXStateException instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((TalreVia._DObberaOrd)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called only by the multicaster. Each Raise method invokes its event with the sender and
        /// event object it is given, so every subscribed handler sees the same event object in
        /// subscription order.
        /// </summary>
        internal void RaiseOnOnLogonS(object sender, _DObberaOrdEvents_OnLogonSEvent e)
        {
            // With no subscribers the event field is null, and invoking it would throw
            // NullReferenceException, so callbacks nobody listens to are dropped here.
            if (this.OnLogonS != null)
            {
                this.OnLogonS(sender, e);
            }
        }
        
        internal void RaiseOnOnReportQuery(object sender, _DObberaOrdEvents_OnReportQueryEvent e)
        {
            if (this.OnReportQuery != null)
            {
                this.OnReportQuery(sender, e);
            }
        }
        
        internal void RaiseOnOnDealQuery(object sender, _DObberaOrdEvents_OnDealQueryEvent e)
        {
            if (this.OnDealQuery != null)
            {
                this.OnDealQuery(sender, e);
            }
        }
        
        internal void RaiseOnOnUserDefinsFuncResult(object sender, _DObberaOrdEvents_OnUserDefinsFuncResultEvent e)
        {
            if (this.OnUserDefinsFuncResult != null)
            {
                this.OnUserDefinsFuncResult(sender, e);
            }
        }
        
        internal void RaiseOnOnOrdRptF(object sender, _DObberaOrdEvents_OnOrdRptFEvent e)
        {
            if (this.OnOrdRptF != null)
            {
                this.OnOrdRptF(sender, e);
            }
        }
        
        internal void RaiseOnOnOrdMatF(object sender, _DObberaOrdEvents_OnOrdMatFEvent e)
        {
            if (this.OnOrdMatF != null)
            {
                this.OnOrdMatF(sender, e);
            }
        }
        
        internal void RaiseOnOnOrdResult(object sender, _DObberaOrdEvents_OnOrdResultEvent e)
        {
            if (this.OnOrdResult != null)
            {
                this.OnOrdResult(sender, e);
            }
        }
        
        internal void RaiseOnOnRfOrdRptRF(object sender, _DObberaOrdEvents_OnRfOrdRptRFEvent e)
        {
            if (this.OnRfOrdRptRF != null)
            {
                this.OnRfOrdRptRF(sender, e);
            }
        }
        
        internal void RaiseOnOnRfOrdMatRF(object sender, _DObberaOrdEvents_OnRfOrdMatRFEvent e)
        {
            if (this.OnRfOrdMatRF != null)
            {
                this.OnRfOrdMatRF(sender, e);
            }
        }
        
        internal void RaiseOnOnRfOrdResult(object sender, _DObberaOrdEvents_OnRfOrdResultEvent e)
        {
            if (this.OnRfOrdResult != null)
            {
                this.OnRfOrdResult(sender, e);
            }
        }
        
        internal void RaiseOnOnRfReportQuery(object sender, _DObberaOrdEvents_OnRfReportQueryEvent e)
        {
            if (this.OnRfReportQuery != null)
            {
                this.OnRfReportQuery(sender, e);
            }
        }
        
        internal void RaiseOnOnRfDealQuery(object sender, _DObberaOrdEvents_OnRfDealQueryEvent e)
        {
            if (this.OnRfDealQuery != null)
            {
                this.OnRfDealQuery(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Holds the four arguments of one OnLogonS callback as public fields, copied in constructor
    /// order; tLinkStatus is passed through as an int with no meaning assigned here.
    /// </summary>
    public class _DObberaOrdEvents_OnLogonSEvent
    {
        
        public int tLinkStatus;
        
        public string accList;
        
        public string casq;
        
        public string cast;
        
        /// <summary>
        /// Each parameter goes into the field of the same name, so the positional order here must
        /// match the call in AxObberaOrdEventMulticaster.OnLogonS.
        /// </summary>
        public _DObberaOrdEvents_OnLogonSEvent(int tLinkStatus, string accList, string casq, string cast)
        {
            this.tLinkStatus = tLinkStatus;
            this.accList = accList;
            this.casq = casq;
            this.cast = cast;
        }
    }
    
    /// <summary>
    /// The sender passed to handlers is always this AxObberaOrd host, never the raw COM object.
    /// </summary>
    public delegate void _DObberaOrdEvents_OnLogonSEventHandler(object sender, _DObberaOrdEvents_OnLogonSEvent e);

    /// <summary>
    /// Carries rowCount and results from one OnReportQuery callback; results is a single string, so
    /// any splitting into rows is left to the handler.
    /// </summary>
    public class _DObberaOrdEvents_OnReportQueryEvent
    {
        
        public int rowCount;
        
        public string results;
        
        public _DObberaOrdEvents_OnReportQueryEvent(int rowCount, string results)
        {
            this.rowCount = rowCount;
            this.results = results;
        }
    }
    
    /// <summary>
    /// Same two fields as the report query event, filled from an OnDealQuery callback.
    /// </summary>
    public class _DObberaOrdEvents_OnDealQueryEvent
    {
        
        public int rowCount;
        
        public string results;
        
        public _DObberaOrdEvents_OnDealQueryEvent(int rowCount, string results)
        {
            this.rowCount = rowCount;
            this.results = results;
        }
    }
    
    /// <summary>
    /// Every handler delegate here takes the host as sender plus one event object built fresh for
    /// each callback.
    /// </summary>
    public delegate void _DObberaOrdEvents_OnDealQueryEventHandler(object sender, _DObberaOrdEvents_OnDealQueryEvent e);

    /// <summary>
    /// Adds workID to the row count and results, so a handler can match this result to the workID
    /// string that was passed to UserDefinsFunc.
    /// </summary>
    public class _DObberaOrdEvents_OnUserDefinsFuncResultEvent
    {
        
        public int rowCount;
        
        public string results;
        
        public string workID;
        
        public _DObberaOrdEvents_OnUserDefinsFuncResultEvent(int rowCount, string results, string workID)
        {
            this.rowCount = rowCount;
            this.results = results;
            this.workID = workID;
        }
    }
    
    /// <summary>
    /// Thirty-two strings from one OnOrdRptF callback, stored as received; prices, quantities,
    /// dates and times stay as text and are never parsed here. The fields are public and writable,
    /// so a change one handler makes is seen by handlers that run after it for the same callback.
    /// </summary>
    public class _DObberaOrdEvents_OnOrdRptFEvent
    {
        
        public string omkt;
        
        public string mktt;
        
        public string cmbf;
        
        public string statusc;
        
        public string ts_Code;
        
        public string ts_Msg;
        
        public string bhno;
        
        public string acNo;
        
        public string suba;
        
        public string symb;
        
        public string scnam;
        
        public string o_Kind;
        
        public string o_Type;
        
        public string buys;
        
        public string s_Buys;
        
        public string o_Prc;
        
        public string o_Qty;
        
        public string work_Qty;
        
        public string kill_Qty;
        
        public string deal_Qty;
        
        public string order_No;
        
        public string t_Date;
        
        public string o_Date;
        
        public string o_Time;
        
        public string o_Src;
        
        public string o_Lin;
        
        public string a_Prc;
        
        public string oseq_No;
        
        public string err_Code;
        
        public string err_Msg;
        
        public string r_Time;
        
        public string d_Flag;
        
        /// <summary>
        /// Assignments are purely positional among identically typed strings; for example,
        /// exchanging o_Qty and work_Qty in the caller's argument list would compile and silently
        /// swap the two values.
        /// </summary>
        public _DObberaOrdEvents_OnOrdRptFEvent(string omkt, string mktt, string cmbf, string statusc, string ts_Code, string ts_Msg, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string o_Type, string buys, string s_Buys, string o_Prc, string o_Qty, string work_Qty, string kill_Qty, string deal_Qty, string order_No, string t_Date, string o_Date, string o_Time, string o_Src, string o_Lin, string a_Prc, string oseq_No, string err_Code, string err_Msg, string r_Time, string d_Flag)
        {
            this.omkt = omkt;
            this.mktt = mktt;
            this.cmbf = cmbf;
            this.statusc = statusc;
            this.ts_Code = ts_Code;
            this.ts_Msg = ts_Msg;
            this.bhno = bhno;
            this.acNo = acNo;
            this.suba = suba;
            this.symb = symb;
            this.scnam = scnam;
            this.o_Kind = o_Kind;
            this.o_Type = o_Type;
            this.buys = buys;
            this.s_Buys = s_Buys;
            this.o_Prc = o_Prc;
            this.o_Qty = o_Qty;
            this.work_Qty = work_Qty;
            this.kill_Qty = kill_Qty;
            this.deal_Qty = deal_Qty;
            this.order_No = order_No;
            this.t_Date = t_Date;
            this.o_Date = o_Date;
            this.o_Time = o_Time;
            this.o_Src = o_Src;
            this.o_Lin = o_Lin;
            this.a_Prc = a_Prc;
            this.oseq_No = oseq_No;
            this.err_Code = err_Code;
            this.err_Msg = err_Msg;
            this.r_Time = r_Time;
            this.d_Flag = d_Flag;
        }
    }

    /// <summary>
    /// Twenty strings from one OnOrdMatF callback. The order differs from OnOrdRptF: here buys is
    /// the second argument, while in OnOrdRptF it is the fourteenth, so argument lists cannot be
    /// copied between the two.
    /// </summary>
    public class _DObberaOrdEvents_OnOrdMatFEvent
    {
        
        public string omkt;
        
        public string buys;
        
        public string cmbf;
        
        public string bhno;
        
        public string acNo;
        
        public string suba;
        
        public string symb;
        
        public string scnam;
        
        public string o_Kind;
        
        public string s_Buys;
        
        public string o_Prc;
        
        public string a_Prc;
        
        public string o_Qty;
        
        public string deal_Qty;
        
        public string t_Date;
        
        public string d_Time;
        
        public string order_No;
        
        public string o_Src;
        
        public string o_Lin;
        
        public string oseq_No;
        
        /// <summary>
        /// Fields are filled in the exact order of AxObberaOrdEventMulticaster.OnOrdMatF; a
        /// mismatch compiles because every parameter is a string.
        /// </summary>
        public _DObberaOrdEvents_OnOrdMatFEvent(string omkt, string buys, string cmbf, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string s_Buys, string o_Prc, string a_Prc, string o_Qty, string deal_Qty, string t_Date, string d_Time, string order_No, string o_Src, string o_Lin, string oseq_No)
        {
            this.omkt = omkt;
            this.buys = buys;
            this.cmbf = cmbf;
            this.bhno = bhno;
            this.acNo = acNo;
            this.suba = suba;
            this.symb = symb;
            this.scnam = scnam;
            this.o_Kind = o_Kind;
            this.s_Buys = s_Buys;
            this.o_Prc = o_Prc;
            this.a_Prc = a_Prc;
            this.o_Qty = o_Qty;
            this.deal_Qty = deal_Qty;
            this.t_Date = t_Date;
            this.d_Time = d_Time;
            this.order_No = order_No;
            this.o_Src = o_Src;
            this.o_Lin = o_Lin;
            this.oseq_No = oseq_No;
        }
    }
    
    /// <summary>
    /// Carries the int iD and result string of one OnOrdResult callback, unchanged.
    /// </summary>
    public class _DObberaOrdEvents_OnOrdResultEvent
    {
        
        public int iD;
        
        public string result;
        
        public _DObberaOrdEvents_OnOrdResultEvent(int iD, string result)
        {
            this.iD = iD;
            this.result = result;
        }
    }
    
    /// <summary>
    /// Compared with OnOrdRptF this has no mktt, cmbf, o_Type, t_Date or single o_Prc, and adds
    /// exchange, priceType, o_Prc1 and o_Prc2, which gives 31 strings; handlers for the two events
    /// therefore cannot share field access code.
    /// </summary>
    public class _DObberaOrdEvents_OnRfOrdRptRFEvent
    {
        
        public string exchange;
        
        public string omkt;
        
        public string statusc;
        
        public string ts_Code;
        
        public string ts_Msg;
        
        public string bhno;
        
        public string acNo;
        
        public string suba;
        
        public string symb;
        
        public string scnam;
        
        public string o_Kind;
        
        public string buys;
        
        public string s_Buys;
        
        public string priceType;
        
        public string o_Prc1;
        
        public string o_Prc2;
        
        public string o_Qty;
        
        public string work_Qty;
        
        public string kill_Qty;
        
        public string deal_Qty;
        
        public string order_No;
        
        public string o_Date;
        
        public string o_Time;
        
        public string o_Src;
        
        public string o_Lin;
        
        public string a_Prc;
        
        public string oseq_No;
        
        public string err_Code;
        
        public string err_Msg;
        
        public string r_Time;
        
        public string d_Flag;
        
        public _DObberaOrdEvents_OnRfOrdRptRFEvent(string exchange, string omkt, string statusc, string ts_Code, string ts_Msg, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string buys, string s_Buys, string priceType, string o_Prc1, string o_Prc2, string o_Qty, string work_Qty, string kill_Qty, string deal_Qty, string order_No, string o_Date, string o_Time, string o_Src, string o_Lin, string a_Prc, string oseq_No, string err_Code, string err_Msg, string r_Time, string d_Flag)
        {
            this.exchange = exchange;
            this.omkt = omkt;
            this.statusc = statusc;
            this.ts_Code = ts_Code;
            this.ts_Msg = ts_Msg;
            this.bhno = bhno;
            this.acNo = acNo;
            this.suba = suba;
            this.symb = symb;
            this.scnam = scnam;
            this.o_Kind = o_Kind;
            this.buys = buys;
            this.s_Buys = s_Buys;
            this.priceType = priceType;
            this.o_Prc1 = o_Prc1;
            this.o_Prc2 = o_Prc2;
            this.o_Qty = o_Qty;
            this.work_Qty = work_Qty;
            this.kill_Qty = kill_Qty;
            this.deal_Qty = deal_Qty;
            this.order_No = order_No;
            this.o_Date = o_Date;
            this.o_Time = o_Time;
            this.o_Src = o_Src;
            this.o_Lin = o_Lin;
            this.a_Prc = a_Prc;
            this.oseq_No = oseq_No;
            this.err_Code = err_Code;
            this.err_Msg = err_Msg;
            this.r_Time = r_Time;
            this.d_Flag = d_Flag;
        }
    }
    
    /// <summary>
    /// Twenty-two strings from one OnRfOrdMatRF callback: exchange comes first and the two price
    /// strings o_Prc1 and o_Prc2 sit alongside priceType and a_Prc.
    /// </summary>
    public class _DObberaOrdEvents_OnRfOrdMatRFEvent
    {
        
        public string exchange;
        
        public string omkt;
        
        public string bhno;
        
        public string acNo;
        
        public string suba;
        
        public string symb;
        
        public string scnam;
        
        public string o_Kind;
        
        public string buys;
        
        public string s_Buys;
        
        public string priceType;
        
        public string o_Prc1;
        
        public string o_Prc2;
        
        public string a_Prc;
        
        public string o_Qty;
        
        public string deal_Qty;
        
        public string o_Date;
        
        public string d_Time;
        
        public string order_No;
        
        public string o_Src;
        
        public string o_Lin;
        
        public string oseq_No;
        
        /// <summary>
        /// Positional copy in the same order as AxObberaOrdEventMulticaster.OnRfOrdMatRF; keep both
        /// lists aligned when editing either.
        /// </summary>
        public _DObberaOrdEvents_OnRfOrdMatRFEvent(string exchange, string omkt, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string buys, string s_Buys, string priceType, string o_Prc1, string o_Prc2, string a_Prc, string o_Qty, string deal_Qty, string o_Date, string d_Time, string order_No, string o_Src, string o_Lin, string oseq_No)
        {
            this.exchange = exchange;
            this.omkt = omkt;
            this.bhno = bhno;
            this.acNo = acNo;
            this.suba = suba;
            this.symb = symb;
            this.scnam = scnam;
            this.o_Kind = o_Kind;
            this.buys = buys;
            this.s_Buys = s_Buys;
            this.priceType = priceType;
            this.o_Prc1 = o_Prc1;
            this.o_Prc2 = o_Prc2;
            this.a_Prc = a_Prc;
            this.o_Qty = o_Qty;
            this.deal_Qty = deal_Qty;
            this.o_Date = o_Date;
            this.d_Time = d_Time;
            this.order_No = order_No;
            this.o_Src = o_Src;
            this.o_Lin = o_Lin;
            this.oseq_No = oseq_No;
        }
    }
    
    /// <summary>
    /// Same shape as the OnOrdResult event object but raised through the separate OnRfOrdResult
    /// event, so a handler on one never receives the other.
    /// </summary>
    public class _DObberaOrdEvents_OnRfOrdResultEvent
    {
        
        public int iD;
        
        public string result;
        
        public _DObberaOrdEvents_OnRfOrdResultEvent(int iD, string result)
        {
            this.iD = iD;
            this.result = result;
        }
    }
    
    /// <summary>
    /// Carries rowCount and results from one OnRfReportQuery callback.
    /// </summary>
    public class _DObberaOrdEvents_OnRfReportQueryEvent
    {
        
        public int rowCount;
        
        public string results;
        
        public _DObberaOrdEvents_OnRfReportQueryEvent(int rowCount, string results)
        {
            this.rowCount = rowCount;
            this.results = results;
        }
    }
    
    /// <summary>
    /// Carries rowCount and results from one OnRfDealQuery callback.
    /// </summary>
    public class _DObberaOrdEvents_OnRfDealQueryEvent
    {
        
        public int rowCount;
        
        public string results;
        
        public _DObberaOrdEvents_OnRfDealQueryEvent(int rowCount, string results)
        {
            this.rowCount = rowCount;
            this.results = results;
        }
    }
    
    /// <summary>
    /// Implements the COM source interface and receives every callback from the control.
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
    /// only _DObberaOrdEvents on this object.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public  class AxObberaOrdEventMulticaster : TalreVia._DObberaOrdEvents
    {
        
        /// <summary>
        /// Set once in the constructor and used as both target and sender for every raise, which is
        /// why handlers receive the host rather than this object.
        /// </summary>
        private AxObberaOrd parent;
        
        public AxObberaOrdEventMulticaster(AxObberaOrd parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each callback method follows one pattern: build a new event object from the arguments
        /// and pass it, with parent as sender, to the host's matching Raise method; if no handler
        /// is attached, the object is created and then dropped.
        /// </summary>
        public virtual void OnLogonS(int tLinkStatus, string accList, string casq, string cast)
        {
            this.parent.RaiseOnOnLogonS(parent, new _DObberaOrdEvents_OnLogonSEvent(tLinkStatus, accList, casq, cast));
        }
        
        /// <summary>
        /// Forwards rowCount and results unchanged into a new report query event object.
        /// </summary>
        public virtual void OnReportQuery(int rowCount, string results)
        {
            this.parent.RaiseOnOnReportQuery(parent, new _DObberaOrdEvents_OnReportQueryEvent(rowCount, results));
        }
        
        /// <summary>
        /// Same as OnReportQuery but routed to RaiseOnOnDealQuery and the OnDealQuery event.
        /// </summary>
        public virtual void OnDealQuery(int rowCount, string results)
        {
            this.parent.RaiseOnOnDealQuery(parent, new _DObberaOrdEvents_OnDealQueryEvent(rowCount, results));
        }
        
        /// <summary>
        /// workID is forwarded along with the results so handlers can tell apart results of
        /// different UserDefinsFunc calls.
        /// </summary>
        public virtual void OnUserDefinsFuncResult(int rowCount, string results, string workID)
        {
            this.parent.RaiseOnOnUserDefinsFuncResult(parent, new _DObberaOrdEvents_OnUserDefinsFuncResultEvent(rowCount, results, workID));
        }
        
        /// <summary>
        /// The arguments are handed to the event constructor in the same order they arrive.
        /// Renaming or reordering here has to be mirrored in _DObberaOrdEvents_OnOrdRptFEvent.
        /// </summary>
        public virtual void OnOrdRptF(string omkt, string mktt, string cmbf, string statusc, string ts_Code, string ts_Msg, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string o_Type, string buys, string s_Buys, string o_Prc, string o_Qty, string work_Qty, string kill_Qty, string deal_Qty, string order_No, string t_Date, string o_Date, string o_Time, string o_Src, string o_Lin, string a_Prc, string oseq_No, string err_Code, string err_Msg, string r_Time, string d_Flag)
        {
            this.parent.RaiseOnOnOrdRptF(parent, new _DObberaOrdEvents_OnOrdRptFEvent(omkt, mktt, cmbf, statusc, ts_Code, ts_Msg, bhno, acNo, suba, symb, scnam, o_Kind, o_Type, buys, s_Buys, o_Prc, o_Qty, work_Qty, kill_Qty, deal_Qty, order_No, t_Date, o_Date, o_Time, o_Src, o_Lin, a_Prc, oseq_No, err_Code, err_Msg, r_Time, d_Flag));
        }
        
        /// <summary>
        /// The twenty arguments go into the constructor in arrival order, which differs from
        /// OnOrdRptF, so changes here must follow _DObberaOrdEvents_OnOrdMatFEvent's parameter
        /// list.
        /// </summary>
        public virtual void OnOrdMatF(string omkt, string buys, string cmbf, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string s_Buys, string o_Prc, string a_Prc, string o_Qty, string deal_Qty, string t_Date, string d_Time, string order_No, string o_Src, string o_Lin, string oseq_No)
        {
            this.parent.RaiseOnOnOrdMatF(parent, new _DObberaOrdEvents_OnOrdMatFEvent(omkt, buys, cmbf, bhno, acNo, suba, symb, scnam, o_Kind, s_Buys, o_Prc, a_Prc, o_Qty, deal_Qty, t_Date, d_Time, order_No, o_Src, o_Lin, oseq_No));
        }
        
        /// <summary>
        /// Wraps iD and result into a new event object and raises OnOrdResult on the host.
        /// </summary>
        public virtual void OnOrdResult(int iD, string result)
        {
            this.parent.RaiseOnOnOrdResult(parent, new _DObberaOrdEvents_OnOrdResultEvent(iD, result));
        }
        
        /// <summary>
        /// This must stay in step with the constructor of _DObberaOrdEvents_OnRfOrdRptRFEvent,
        /// which takes the same 31 strings in the same order.
        /// </summary>
        public virtual void OnRfOrdRptRF(string exchange, string omkt, string statusc, string ts_Code, string ts_Msg, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string buys, string s_Buys, string priceType, string o_Prc1, string o_Prc2, string o_Qty, string work_Qty, string kill_Qty, string deal_Qty, string order_No, string o_Date, string o_Time, string o_Src, string o_Lin, string a_Prc, string oseq_No, string err_Code, string err_Msg, string r_Time, string d_Flag)
        {
            this.parent.RaiseOnOnRfOrdRptRF(parent, new _DObberaOrdEvents_OnRfOrdRptRFEvent(exchange, omkt, statusc, ts_Code, ts_Msg, bhno, acNo, suba, symb, scnam, o_Kind, buys, s_Buys, priceType, o_Prc1, o_Prc2, o_Qty, work_Qty, kill_Qty, deal_Qty, order_No, o_Date, o_Time, o_Src, o_Lin, a_Prc, oseq_No, err_Code, err_Msg, r_Time, d_Flag));
        }
        
        /// <summary>
        /// Forwards all twenty-two strings in arrival order into
        /// _DObberaOrdEvents_OnRfOrdMatRFEvent, whose constructor takes them in the same order.
        /// </summary>
        public virtual void OnRfOrdMatRF(string exchange, string omkt, string bhno, string acNo, string suba, string symb, string scnam, string o_Kind, string buys, string s_Buys, string priceType, string o_Prc1, string o_Prc2, string a_Prc, string o_Qty, string deal_Qty, string o_Date, string d_Time, string order_No, string o_Src, string o_Lin, string oseq_No)
        {
            this.parent.RaiseOnOnRfOrdMatRF(parent, new _DObberaOrdEvents_OnRfOrdMatRFEvent(exchange, omkt, bhno, acNo, suba, symb, scnam, o_Kind, buys, s_Buys, priceType, o_Prc1, o_Prc2, a_Prc, o_Qty, deal_Qty, o_Date, d_Time, order_No, o_Src, o_Lin, oseq_No));
        }
        
        /// <summary>
        /// Same as OnOrdResult but raises the separate OnRfOrdResult event.
        /// </summary>
        public virtual void OnRfOrdResult(int iD, string result)
        {
            this.parent.RaiseOnOnRfOrdResult(parent, new _DObberaOrdEvents_OnRfOrdResultEvent(iD, result));
        }
        
        /// <summary>
        /// Routes rowCount and results to RaiseOnOnRfReportQuery.
        /// </summary>
        public virtual void OnRfReportQuery(int rowCount, string results)
        {
            this.parent.RaiseOnOnRfReportQuery(parent, new _DObberaOrdEvents_OnRfReportQueryEvent(rowCount, results));
        }
        
        /// <summary>
        /// Routes rowCount and results to RaiseOnOnRfDealQuery, the last of the twelve callbacks
        /// handled here.
        /// </summary>
        public virtual void OnRfDealQuery(int rowCount, string results)
        {
            this.parent.RaiseOnOnRfDealQuery(parent, new _DObberaOrdEvents_OnRfDealQueryEvent(rowCount, results));
        }
    }
}
