namespace MultiSampleTiny_ASP.NET_2013_
{
    public partial class PlusNetwork
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Button btnTinySingle;
        protected global::System.Web.UI.WebControls.Button btnHIDSingle;
        protected global::System.Web.UI.WebControls.Button btnPlusSingle;
        protected global::System.Web.UI.WebControls.Button btnHIDNet;
        protected global::System.Web.UI.WebControls.Button btnPlusNet;
        protected global::System.Web.UI.WebControls.TextBox txtIP;
        protected global::System.Web.UI.WebControls.TextBox txtKey;
        protected global::System.Web.UI.WebControls.Button btnConnect;
        protected global::System.Web.UI.WebControls.Label lblErr;
        protected global::System.Web.UI.WebControls.Panel pnlGet;
        protected global::System.Web.UI.WebControls.DropDownList ddlGet;
        protected global::System.Web.UI.WebControls.TextBox txtGet;
        protected global::System.Web.UI.WebControls.Panel pnlSet;
        protected global::System.Web.UI.WebControls.DropDownList ddlSet;
        protected global::System.Web.UI.WebControls.TextBox txtSet;
        protected global::System.Web.UI.WebControls.Button btnSet;
        protected global::System.Web.UI.WebControls.Button btnQuery;
        protected global::System.Web.UI.WebControls.Label lblQuery;
    }
}
