/*
 * Declares ten handler delegate types that all share one shape: an object sender followed by an
 * argument object whose type name matches the delegate's name. No state or logic lives here; code
 * elsewhere can hold, combine or invoke methods of these shapes.
 */
namespace AxTalreVia {
    
    
    /// <summary>
    /// Each delegate returns void, so a handler hands nothing back through the call itself, and
    /// when several handlers are combined into one delegate, invoking it runs each of them in turn.
    /// </summary>
    public delegate void _DObberaOrdEvents_OnOrdMatFEventHandler(object sender, _DObberaOrdEvents_OnOrdMatFEvent e);
    
    public delegate void _DObberaOrdEvents_OnOrdResultEventHandler(object sender, _DObberaOrdEvents_OnOrdResultEvent e);
    
    public delegate void _DObberaOrdEvents_OnOrdRptFEventHandler(object sender, _DObberaOrdEvents_OnOrdRptFEvent e);
    
    public delegate void _DObberaOrdEvents_OnReportQueryEventHandler(object sender, _DObberaOrdEvents_OnReportQueryEvent e);
    
    public delegate void _DObberaOrdEvents_OnRfDealQueryEventHandler(object sender, _DObberaOrdEvents_OnRfDealQueryEvent e);
    
    public delegate void _DObberaOrdEvents_OnRfOrdMatRFEventHandler(object sender, _DObberaOrdEvents_OnRfOrdMatRFEvent e);
    
    public delegate void _DObberaOrdEvents_OnRfOrdResultEventHandler(object sender, _DObberaOrdEvents_OnRfOrdResultEvent e);
    
    public delegate void _DObberaOrdEvents_OnRfOrdRptRFEventHandler(object sender, _DObberaOrdEvents_OnRfOrdRptRFEvent e);
    
    public delegate void _DObberaOrdEvents_OnRfReportQueryEventHandler(object sender, _DObberaOrdEvents_OnRfReportQueryEvent e);
    
    public delegate void _DObberaOrdEvents_OnUserDefinsFuncResultEventHandler(object sender, _DObberaOrdEvents_OnUserDefinsFuncResultEvent e);
}
