/*
 * Talks to a networked lock through a TINYLib.Tiny object. Every handler builds a new Tiny from
 * the server address in txtIP and, for reads and writes, the key in txtKey, then checks
 * TinyErrCode before going on. show builds on NetInit, so every read or write repeats the network
 * setup. No Tiny is kept between postbacks.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;

namespace MultiSampleTiny_ASP.NET_2013_
{
    public partial class HIDNetwork : System.Web.UI.Page
    {
        /// <summary>
        /// Turns err, the decimal text of TinyErrCode, into a message on lbl. "0" colours it green
        /// and enables both panels, and "1" to "11" colour it red. Any other code, such as "12",
        /// matches no branch and leaves the label unchanged. Panels are only enabled here, never
        /// disabled. The number shown is read again from t, so callers must pass
        /// t.TinyErrCode.ToString() as err for the two to agree.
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
        /// Sends only the server address, without the key, and reports on lblErr1, apart from the
        /// keyed check's lblErr2.
        /// </summary>
        protected void btnNetInit_Click(object sender, EventArgs e)
        {
            TINYLib.Tiny t = NetInit();
            string err = t.TinyErrCode.ToString();
            ErrorShow(pnlGet, pnlSet, err, lblErr1, t);
        }

        /// <summary>
        /// Sends the key as well, so a success here means the server and the key were both
        /// accepted; either button can enable the panels.
        /// </summary>
        protected void btnInfo_Click(object sender, EventArgs e)
        {
            TINYLib.Tiny t = show();
            string err = t.TinyErrCode.ToString();
            ErrorShow(pnlGet, pnlSet, err, lblErr2, t);
        }

        /// <summary>
        /// Index 0, any index above 7 or a non-zero TinyErrCode leaves txtGet as it was, and a
        /// failure shows no message.
        /// </summary>
        protected void ddlGet_SelectedIndexChanged(object sender, EventArgs e)
        {
            TINYLib.Tiny t = show();

            if (Convert.ToString(t.TinyErrCode) == "0")
            {
                if (ddlGet.SelectedIndex == 1)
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
        /// Loads the stored value into txtSet for editing; indexes 1 to 3 must mean the same items
        /// as in btnSet_Click.
        /// </summary>
        protected void ddlSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            TINYLib.Tiny t = show();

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
        /// A non-zero TinyErrCode writes nothing and shows no message.
        /// </summary>
        protected void btnSet_Click(object sender, EventArgs e)
        {
            TINYLib.Tiny t = show();

            if (t.TinyErrCode == 0)
            {
                // Index 1 stores the text as typed, before the number check, so a partition write
                // never needs numeric text.
                if (ddlSet.SelectedIndex == 1)
                    t.DataPartition = txtSet.Text;

                // Counter and timer take a whole number within Int32. Other text writes nothing and
                // is reported on lblErr2.
                int value;
                // The index test stops non-numeric partition text at index 1 from being reported.
                // For example, "12a" at index 2 fails the parse and returns before Counter
                // changes, and so does "2147483648".
                if (!int.TryParse(txtSet.Text, out value) && ddlSet.SelectedIndex > 1)
                {
                    lblErr2.Text = "مقدار را صحیح وارد نمایید";
                    lblErr2.ForeColor = Color.Red;
                    return;
                }

                if (ddlSet.SelectedIndex == 2)
                    t.Counter = value;

                if (ddlSet.SelectedIndex == 3)
                    t.Timer = value;
            }
        }

        /// <summary>
        /// ServerIP is set before NetWorkINIT, so the address is already on the object when network
        /// setup is asked for. Callers read the result from TinyErrCode.
        /// </summary>
        public TINYLib.Tiny NetInit()
        {
            TINYLib.Tiny t = new TINYLib.Tiny();
            t.ServerIP = txtIP.Text;
            t.NetWorkINIT = true;
            return t;
        }

        /// <summary>
        /// Adds the key and the info request on top of NetInit's setup, in that order; the caller
        /// reads TinyErrCode afterwards.
        /// </summary>
        public TINYLib.Tiny show()
        {
            TINYLib.Tiny t = NetInit();
            t.UserPassWord = txtKey.Text;
            t.ShowTinyInfo = true;
            return t;
        }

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

        /// <summary>
        /// Points at this same page, so it loads it again through a new request.
        /// </summary>
        protected void btnHIDNet_Click(object sender, EventArgs e)
        {
            Response.Redirect("HIDNetwork.aspx");
        }

        protected void btnPlusNet_Click(object sender, EventArgs e)
        {
            Response.Redirect("PlusNetwork.aspx");
        }
    }
}
