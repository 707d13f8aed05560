/*
 * This code-behind drives a COM lock object created from a fixed CLSID: it finds a lock with the
 * key typed into txtKey, reports the result as a status code and message, and then reads or writes
 * values on the lock. Each handler calls show(), which creates a new instance and runs the first
 * search again, so no lock object lives between postbacks. Only the controls carry state: txtKey,
 * the enabled flags of pnlGet and pnlSet, and the text boxes. The connect and next handlers set
 * the panels through ErrorShow, and the get and set handlers act only when those panels let them
 * post back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;

namespace MultiSampleTiny_ASP.NET_2013_
{
    public partial class TinySingle : System.Web.UI.Page
    {
        /// <summary>
        /// Maps the lock error code, passed as its decimal string, to a Persian status message on
        /// lbl. Only "0" enables the get and set panels; no branch disables them, so a failed next
        /// search leaves them as they were. A code outside 0 to 11 leaves lbl unchanged.
        /// </summary>
        private void ErrorShow(Panel pnl1, Panel pnl2, string err, Label lbl, TINYLib.Tiny t)
        {
            // Both callers pass t.TinyErrCode.ToString() as err, so the message starts with the
            // code that chose it. For example, code 0 gives a green "0 - …" line and opens both
            // panels.
            if (err == "0")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - قفل پیدا شد";
                lbl.ForeColor = Color.Green;
                pnl1.Enabled = true;
                pnl2.Enabled = true;
            }
            if (err == "1")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - قفل  پیدا نشد";
                lbl.ForeColor = Color.Red;
            }
            if (err == "2")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - را صحیح وارد نمایید UserKey";
                lbl.ForeColor = Color.Red;
            }
            if (err == "3")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - را دوباره راه اندازی نمایید Tiny Service";
                lbl.ForeColor = Color.Red;
            }
            if (err == "4")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - خطا در ثبت اطلاعات روی قفل";
                lbl.ForeColor = Color.Red;
            }
            if (err == "5")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - آدرس سرور را صحیح وارد نمایید";
                lbl.ForeColor = Color.Red;
            }
            if (err == "6")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - ارتباط با سرور برقرار نشد";
                lbl.ForeColor = Color.Red;
            }
            if (err == "7")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - تعداد کاربران شبکه هماهنگ نیست";
                lbl.ForeColor = Color.Red;
            }
            if (err == "8")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - ActiveX مشکل در ";
                lbl.ForeColor = Color.Red;
            }
            if (err == "9")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - خطا در خواندن اطلاعات در شبکه";
                lbl.ForeColor = Color.Red;
            }
            if (err == "10")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - داده های قفل نا معتبر است";
                lbl.ForeColor = Color.Red;
            }
            if (err == "11")
            {
                lbl.Text = Convert.ToString(t.TinyErrCode) + " - قفل به اشتراک گذاشته شده است";
                lbl.ForeColor = Color.Red;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        { }
     
        protected void Button2_Click(object sender, EventArgs e)
        { }
        protected void btnTinySingle_Click(object sender, EventArgs e)
        {
            Response.Redirect("Multi.aspx");
        }

        protected void btnInfo_Click(object sender, EventArgs e)
        {
       
            TINYLib.Tiny t = show();
           
            // The code is turned into its decimal string because ErrorShow matches on strings. A
            // code of 6, for example, becomes "6" and selects the red message for that case.
            string err = t.TinyErrCode.ToString();
            // The other handlers do not check the lock, so a failed connect closes the panels
            // that an earlier one opened.
            pnlGet.Enabled = false;
            pnlSet.Enabled = false;
            ErrorShow(pnlGet, pnlSet,err,lblErr, t);  
             
           

        }

        protected void ddlGet_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // The lock is searched again with the current txtKey text, and the error code is not
            // checked here. Index 0 matches no branch, so txtGet keeps its old text.
            TINYLib.Tiny t =   show();
            if (ddlGet.SelectedIndex == 1)
            {
                txtGet.Text = Convert.ToString(t.GetSerialNumberHID());
            }
            if (ddlGet.SelectedIndex == 2)
            {
                txtGet.Text = Convert.ToString(t.GetSpecialIDHID());
            }
            if (ddlGet.SelectedIndex == 3)
            {
                // This uses the same 0 and 149 arguments as ddlSet index 1, so both boxes show the
                // same partition data.
                txtGet.Text = Convert.ToString(t.GetDataPartitionHID(0, 149));
            }
            if (ddlGet.SelectedIndex == 4)
            {
                txtGet.Text = Convert.ToString(t.GetMAXNTHID());
            }
            if (ddlGet.SelectedIndex == 5)
            {
                txtGet.Text = Convert.ToString(t.GetUserNTHID());
            }
            if (ddlGet.SelectedIndex == 6)
            {
                txtGet.Text = Convert.ToString(t.GetCounterHID());
            }
            if (ddlGet.SelectedIndex == 7)
            {
                txtGet.Text = Convert.ToString(t.GetTimerHID());
            }
         
        }

        protected void ddlSet_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The box is filled with the current value so it can be edited before btnSet writes it
            // back. The indexes 1, 2 and 3 map to partition, counter and timer, the same mapping
            // btnSet uses.
            TINYLib.Tiny t = show();
            if (ddlSet.SelectedIndex == 1)
            {
                txtSet.Text =Convert.ToString( t.GetDataPartitionHID(0, 149));
            }
            if (ddlSet.SelectedIndex == 2)
            {
                txtSet.Text = Convert.ToString(t.GetCounterHID());
            }
            if (ddlSet.SelectedIndex == 3)
            {
                txtSet.Text = Convert.ToString(t.GetTimerHID());
            }
        }

        protected void btnSet_Click(object sender, EventArgs e)
        {

            TINYLib.Tiny t = show();
            // The partition write sends the raw text with no parsing. It runs before the number
            // check, which skips index 1 because SelectedIndex > 1 is false there. With index 0,
            // nothing is written and no message is shown.
            if (ddlSet.SelectedIndex == 1)
            {
               
               t.SetDataPartitionHID(txtSet.Text);
            }
            // Counter and timer take a whole number within Int32. Other text writes nothing and is
            // reported on lblErr.
            int value;
            // For example, "25" parses to 25 and index 2 calls SetCounterHID(25). Text such as
            // "2.5" or "3000000000" fails TryParse, so the method returns before any write.
            if (!int.TryParse(txtSet.Text, out value) && ddlSet.SelectedIndex > 1)
            {
                lblErr.Text = "مقدار را صحیح وارد نمایید";
                lblErr.ForeColor = Color.Red;
                return;
            }
            if (ddlSet.SelectedIndex == 2)
            {
                t.SetCounterHID(value);
            }
            if (ddlSet.SelectedIndex == 3)
            {
                t.SetTimerHID(value);
            }
        }

        /// <summary>
        /// The redirect makes a fresh GET of this same page, so values kept in view state, such as
        /// panel states and box text, fall back to the markup defaults.
        /// </summary>
        protected void btnTinySingle_Click1(object sender, EventArgs e)
        {
            Response.Redirect("TinySingle.aspx");
        }

        protected void btnHIDSingle_Click(object sender, EventArgs e)
        {
            Response.Redirect("HIDSingle.aspx");
        }

        protected void btnPlusSingle_Click(object sender, EventArgs e)
        {
            Response.Redirect("PlusSingle.aspx");
        }

        protected void btnHIDNet_Click(object sender, EventArgs e)
        {
            Response.Redirect("HIDNetwork.aspx");
        }

        protected void btnPlusNet_Click(object sender, EventArgs e)
        {
            Response.Redirect("PlusNetwork.aspx");
        }

        protected void btnNext_Click(object sender, EventArgs e)
        {
            TINYLib.Tiny t = show();
            // The next search runs on the instance that show() just positioned with the first
            // search, and its result goes to lblErrNext. The instance is not kept, so later get
            // and set handlers start from a new first search.
            t.NextTinyHID();
            string err = t.TinyErrCode.ToString();
            
            ErrorShow(pnlGet, pnlSet, err,lblErrNext, t);


        }
        /// <summary>
        /// A new instance is made on every call: GetTypeFromCLSID resolves the registered COM
        /// class, and CreateInstance builds it. FirstTinyHID then runs with whatever txtKey holds
        /// at that postback, and callers read TinyErrCode afterwards for the result.
        /// </summary>
        public TINYLib.Tiny show()
        {
            TINYLib.Tiny t = (TINYLib.Tiny)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("0CA5A93D-F6BD-4398-809A-9F767276EF77")));
            t.FirstTinyHID(txtKey.Text);
       
            return t;

        }
    }
}
