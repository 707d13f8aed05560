/*
 * Shows and edits the data on a lock, using a TINYLib.Tiny object that is initialised on each
 * request with the key from txtKey, with no server address. Each handler gets a new object from
 * ShowTiny and goes on only when TinyErrCode is 0. ErrorShow writes the status to lblErr and
 * enables the get and set panels on success. Reads, edits and writes go through the same ShowTiny
 * setup, so they are checked against the key each time.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;

namespace MultiSampleTiny_ASP.NET_2013_
{
    public partial class Multi : System.Web.UI.Page
    {
        /// <summary>
        /// Takes err as the decimal text of TinyErrCode. "0" shows a green message and enables both
        /// panels, "1" to "11" show red messages, and any other value leaves lblErr unchanged. The
        /// number shown is taken from t again, so it matches err only when the caller passes t's
        /// own code.
        /// </summary>
        private void ErrorShow(Panel pnl1, Panel pnl2, string err, Label lbl, TINYLib.Tiny t)
        {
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
        /// <summary>
        /// Sets Initialize before the key, and the key before ShowTinyInfo, so the key is already
        /// on the object when the info is asked for. The returned TinyErrCode tells the caller
        /// whether the lock and key were accepted.
        /// </summary>
        public TINYLib.Tiny ShowTiny()
        {
            TINYLib.Tiny t = new TINYLib.Tiny();
            t.Initialize = true;
            t.UserPassWord = txtKey.Text;
            t.ShowTinyInfo = true;
            return t;
        }

        /// <summary>
        /// Nothing is prepared on load; each handler builds its own Tiny.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A success here is what enables pnlGet and pnlSet.
        /// </summary>
        protected void btnInfo_Click(object sender, EventArgs e)
        {
            TINYLib.Tiny t = ShowTiny();
            string err = t.TinyErrCode.ToString();
            ErrorShow(pnlGet, pnlSet, err, lblErr, t);
        }

        /// <summary>
        /// Index 0, any index above 7 or a failed check leaves txtGet unchanged, and a failure
        /// shows no message.
        /// </summary>
        protected void ddlGet_SelectedIndexChanged(object sender, EventArgs e)
        {
            TINYLib.Tiny t = ShowTiny();

            if (Convert.ToString(t.TinyErrCode) == "0")
            {
                if(ddlGet.SelectedIndex == 1)
                    txtGet.Text = t.SerialNumber;

                if (ddlGet.SelectedIndex == 2)
                    txtGet.Text = t.SpecialID;

                if (ddlGet.SelectedIndex == 3)
                    txtGet.Text = t.DataPartition;

                if (ddlGet.SelectedIndex == 4)
                    txtGet.Text = Convert.ToString(t.NTUserMax);

                if (ddlGet.SelectedIndex == 5)
                    txtGet.Text = Convert.ToString(t.NTUser);

                if (ddlGet.SelectedIndex == 6)
                    txtGet.Text = Convert.ToString(t.Counter);

                if (ddlGet.SelectedIndex == 7)
                    txtGet.Text = Convert.ToString(t.Timer);
            }
        }

        /// <summary>
        /// Copies the current value into txtSet; indexes 1 to 3 must match the items btnSet_Click
        /// writes.
        /// </summary>
        protected void ddlSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            TINYLib.Tiny t = ShowTiny();

            if (t.TinyErrCode == 0)
            {
                if (ddlSet.SelectedIndex == 1)
                    txtSet.Text = t.DataPartition;

                if (ddlSet.SelectedIndex == 2)
                    txtSet.Text = Convert.ToString(t.Counter);

                if (ddlSet.SelectedIndex == 3)
                    txtSet.Text = Convert.ToString(t.Timer);
            }
        }

        /// <summary>
        /// When TinyErrCode is not 0, nothing is written and lblErr keeps its previous text.
        /// </summary>
        protected void btnSet_Click(object sender, EventArgs e)
        {
            TINYLib.Tiny t = ShowTiny();

            if (t.TinyErrCode == 0)
            {
                // The partition is written before the number check, so any text, numeric or not,
                // is accepted at index 1.
                if (ddlSet.SelectedIndex == 1)
                    t.DataPartition = txtSet.Text;

                // Counter and timer take a whole number within Int32. Other text writes nothing and
                // is reported on lblErr.
                int value;
                // Only indexes 2 and 3 need a number. For example, "-5" parses and is written,
                // while "abc" or "2147483648" shows the message on lblErr and returns without
                // writing.
                if (!int.TryParse(txtSet.Text, out value) && ddlSet.SelectedIndex > 1)
                {
                    lblErr.Text = "مقدار را صحیح وارد نمایید";
                    lblErr.ForeColor = Color.Red;
                    return;
                }

                if (ddlSet.SelectedIndex == 2)
                    t.Counter = value;

                if (ddlSet.SelectedIndex == 3)
                    t.Timer = value;
            }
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

        protected void btnTinySingle_Click(object sender, EventArgs e)
        {
            Response.Redirect("TinySingle.aspx");
        }
    }
}
