/*
 * Runs a web page that works with a networked lock through TINYLib's TinyPlusCtrl. Every handler
 * that uses the lock first calls show, which builds a new control from the address and key typed
 * into txtIP and txtKey, and then works with the result of GetTPlusErrorCode. btnInfo_Click turns
 * that code into a coloured message and, on code 0, enables the get and set panels. The two
 * drop-down handlers read a chosen field into a text box, btnSet_Click writes one back, and
 * btnQuery_Click checks one challenge against a fixed table. No control object is kept between
 * requests, so each postback connects again, while the remaining buttons only redirect to other
 * pages.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;

using TINYLib;
namespace MultiSampleTiny_ASP.NET_2013_
{
    public partial class PlusNetwork : System.Web.UI.Page
    {
        /// <summary>
        /// Writes a status message for the code err on lbl, with the code itself as the prefix. The
        /// tests are plain string equality against the literals "0" to "12", so text such as "00",
        /// " 0" or "13" matches no branch and leaves lbl exactly as it was. The checks are separate
        /// if statements rather than an else chain, but each compares against a different literal,
        /// so at most one of them can run in a call.
        /// </summary>
        void ErrorShowPlus(Panel pnl1, Panel pnl2, string err, Label lbl)
        {

            // Code 0 is the only branch that changes anything besides the label. It colours the
            // text green and enables both panels passed in. No branch ever sets Enabled back to
            // false, so a later nonzero code does not disable panels that an earlier request
            // enabled.
            if (err == "0")
            {
                // Code 0 puts two spaces between the number and its text, while every other branch
                // puts " - " there, so the success message is laid out slightly differently from
                // the errors.
                lbl.Text = err + "  قفل متصل شده است";
                lbl.ForeColor = Color.Green;
                // In this code-behind, these two assignments are the only code that enables the
                // panels. Callers pass pnlGet and pnlSet, so the get and set controls inside them
                // become usable only after a status check returns exactly "0".
                pnl1.Enabled = true;
                pnl2.Enabled = true;
            }
            // Codes 1 to 12 each replace the text and set the colour to red, without touching the
            // panels. Every one of these blocks has the same two-line shape, so supporting another
            // code means adding one more block with its own literal.
            if (err == "1")
            {
                lbl.Text = err + " - قفل  پیدا نشد";
                lbl.ForeColor = Color.Red;
            }
            if (err == "2")
            {
                lbl.Text = err + " - را صحیح وارد نمایید UserKey";
                lbl.ForeColor = Color.Red;
            }

            if (err == "3")
            {
                lbl.Text = err + " -  را دوباره راه اندازی نمایید Tiny Service";
                lbl.ForeColor = Color.Red;
            }
            if (err == "4")
            {
                lbl.Text = err + " - خطا در ثبت اطلاعات روی قفل";
                lbl.ForeColor = Color.Red;
            }

            if (err == "5")
            {
                lbl.Text = err + " - آدرس سرور را صحیح وارد نمایید";
                lbl.ForeColor = Color.Red;
            }
            if (err == "6")
            {
                lbl.Text = err + " - ارتباط با سرور برقرار نشد";
                lbl.ForeColor = Color.Red;
            }

            if (err == "7")
            {
                lbl.Text = err + " - تعداد کاربران شبکه هماهنگ نیست";
                lbl.ForeColor = Color.Red;
            }
            if (err == "8")
            {
                lbl.Text = err + " - ActiveX مشکل در ";
                lbl.ForeColor = Color.Red;
            }

            if (err == "9")
            {
                lbl.Text = err + " - خطا در خواندن اطلاعات در شبکه";
                lbl.ForeColor = Color.Red;
            }
            if (err == "10")
            {
                lbl.Text = err + " - داده های قفل نا معتبر است";
                lbl.ForeColor = Color.Red;
            }

            if (err == "11")
            {
                lbl.Text = err + " - قفل به اشتراک گذاشته شده است";
                lbl.ForeColor = Color.Red;
            }
            // 12 is the highest code handled. A larger value, or any text that is not one of these
            // exact literals, falls through every test without changing lbl.
            if (err == "12")
            {
                lbl.Text = err + " - Query مشکل در";
                lbl.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// Each navigation handler calls Response.Redirect with only a URL. In ASP.NET that form
        /// ends the current response by aborting the request thread, so any statement placed after
        /// the call in these handlers would not run. The targets are relative names, resolved
        /// against the folder of this page.
        /// </summary>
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
        /// <summary>
        /// Redirects to this same page. A redirect makes the browser issue a fresh GET rather than
        /// a postback, so the page reloads with its markup defaults. Text typed into txtIP, txtKey
        /// or txtSet, and any panels enabled by an earlier status check, are not carried over.
        /// </summary>
        protected void btnPlusNet_Click(object sender, EventArgs e)
        {
            Response.Redirect("PlusNetwork.aspx");
        }
        protected void btnTinySingle_Click(object sender, EventArgs e)
        {
            Response.Redirect("TinySingle.aspx");
        }

        /// <summary>
        /// Every handler that works with the lock goes through here, so the lock is looked up again
        /// on each request using whatever txtIP and txtKey hold at that moment. A new TinyPlusCtrl
        /// is built per call and nothing keeps it afterwards. Callers learn how the lookup went
        /// only by asking the returned object for GetTPlusErrorCode. Changing the address box and
        /// then clicking any lock-related control therefore acts on the new address, with no
        /// separate connect step.
        /// </summary>
        public TINYLib.TinyPlusCtrl show()
        {
            TINYLib.TinyPlusCtrl t1;
            t1 = new TinyPlusCtrl();
            // The address and key are passed exactly as typed, including empty text or surrounding
            // spaces; nothing here trims or checks them first. Any value FindNetTPlus returns is
            // discarded, and only the state left on t1 is used.
            t1.FindNetTPlus(txtIP.Text, txtKey.Text);
            return t1;
        }

        /// <summary>
        /// Reports the connection status and nothing else. It looks up the lock through show, turns
        /// the numeric error code into its decimal text and hands that to ErrorShowPlus together
        /// with pnlGet, pnlSet and lblErr. For example, a code of 6 becomes "6", matches the "6"
        /// branch, and lblErr shows "6 - " followed by that code's message in red, with the panels
        /// left as they were.
        /// </summary>
        protected void btnInfo_Click(object sender, EventArgs e)
        {
            var t1 = show();
            // The string form is what ErrorShowPlus compares against, so the text produced here
            // must be the plain digits of the code. A code whose text matches none of the literals
            // leaves lblErr unchanged, which can make an old status still visible look current.
            string errCode = t1.GetTPlusErrorCode().ToString();
            ErrorShowPlus(pnlGet, pnlSet, errCode, lblErr);

        }

        /// <summary>
        /// Fills txtGet with one field read from the lock, chosen by the position of the selected
        /// item rather than by its text or value. The order of items in the drop-down must
        /// therefore match the index tests below. Index 0, and any index above 7, has no branch, so
        /// those selections leave txtGet as it was.
        /// </summary>
        protected void ddlGet_SelectedIndexChanged(object sender, EventArgs e)
        {
            var t1 = show();
            // The code is compared as text, the same way ErrorShowPlus does it, so only the exact
            // string "0" counts as connected. On any other code the handler ends without a message
            // and without clearing txtGet, so a value from an earlier selection can stay on
            // screen.
            string ch_err = Convert.ToString(t1.GetTPlusErrorCode());
            if (ch_err == "0")
            {
                // Item positions 1 to 7 map in turn onto the seven enum members used below. Moving
                // an item in the drop-down changes which field these branches read, without any
                // error showing that the mapping has shifted.
                if (ddlGet.SelectedIndex == 1)
                {
                    // Every branch reads from the same t1 that show just built, so the value comes
                    // from the lock at the address typed now, not from an earlier status check.
                    txtGet.Text = Convert.ToString(t1.GetTPlusData(TINYLib.EnumTPlusData.TPLUS_SERIALNUMBER));
                }
                if (ddlGet.SelectedIndex == 2)
                {
                    txtGet.Text = Convert.ToString(t1.GetTPlusData(TINYLib.EnumTPlusData.TPLUS_SPECIALID));
                }
                if (ddlGet.SelectedIndex == 3)
                {
                    txtGet.Text = Convert.ToString(t1.GetTPlusData(TINYLib.EnumTPlusData.TPLUS_DATAPARTITION));
                }
                if (ddlGet.SelectedIndex == 4)
                {
                    // The maximum and current network-user fields can only be read on this page.
                    // ddlSet and btnSet offer only the data partition, the counter and the timer,
                    // so these two limits can be seen here but not changed.
                    txtGet.Text = Convert.ToString(t1.GetTPlusData(TINYLib.EnumTPlusData.TPLUS_MAXNETWORKUSER));
                }
                if (ddlGet.SelectedIndex == 5)
                {
                    txtGet.Text = Convert.ToString(t1.GetTPlusData(TINYLib.EnumTPlusData.TPLUS_NETWORKUSER));
                }
                if (ddlGet.SelectedIndex == 6)
                {
                    // Counter and timer are also offered in ddlSet. Both views go through the same
                    // enum members, TPLUS_COUNTER and TPLUS_TIMER, so txtGet and txtSet show the
                    // same field when the same item is chosen.
                    txtGet.Text = Convert.ToString(t1.GetTPlusData(TINYLib.EnumTPlusData.TPLUS_COUNTER));
                }
                if (ddlGet.SelectedIndex == 7)
                {
                    txtGet.Text = Convert.ToString(t1.GetTPlusData(TINYLib.EnumTPlusData.TPLUS_TIMER));
                }
            }
        }
        /// <summary>
        /// Mirrors ddlGet for the three writable fields. Picking an item loads that field's current
        /// value into txtSet, so the user starts editing from what the lock holds. Here the
        /// numbering is 1 for the data partition, 2 for the counter and 3 for the timer.
        /// btnSet_Click uses the same numbering, so item order and both handlers must change
        /// together.
        /// </summary>
        protected void ddlSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            var t1 = show();
            // As in ddlGet_SelectedIndexChanged, nothing happens unless the connection code is 0.
            if (t1.GetTPlusErrorCode() != 0)
            {
                return;
            }
            // Index 0, or any index above 3, loads nothing and leaves whatever txtSet held,
            // including text the user typed for a different field.
            if (ddlSet.SelectedIndex == 1)
            {
                // The data partition is shown as text and btnSet_Click writes it back as text. The
                // counter and timer are instead parsed to int before they are written.
                txtSet.Text = Convert.ToString(t1.GetTPlusData(TINYLib.EnumTPlusData.TPLUS_DATAPARTITION));
            }
            if (ddlSet.SelectedIndex == 2)
            {
                txtSet.Text = Convert.ToString(t1.GetTPlusData(TINYLib.EnumTPlusData.TPLUS_COUNTER));
            }
            if (ddlSet.SelectedIndex == 3)
            {
                txtSet.Text = Convert.ToString(t1.GetTPlusData(TINYLib.EnumTPlusData.TPLUS_TIMER));
            }
        }
        /// <summary>
        /// Writes txtSet back to the field selected in ddlSet, after looking up the lock again
        /// through show. Nothing is shown on success, and the handler does not read the value back.
        /// Confirming a write therefore needs a later selection in ddlSet or ddlGet, which reads
        /// the field from the lock afresh.
        /// </summary>
        protected void btnSet_Click(object sender, EventArgs e)
        {
            var t1 = show();
            // As in ddlGet_SelectedIndexChanged, nothing happens unless the connection code is 0.
            if (t1.GetTPlusErrorCode() != 0)
            {
                return;
            }
            // The partition write does not return, so control falls through to the parse below.
            // With index 1, the parse result cannot stop anything, because the condition also
            // needs SelectedIndex above 1, and neither of the later branches matches. For example,
            // the text "abc" is written to the partition and no error appears.
            if (ddlSet.SelectedIndex == 1)
            {
                t1.SetTPlusData(TINYLib.EnumTPlusData.TPLUS_DATAPARTITION, txtSet.Text);
            }
            // Counter and timer take a whole number from -2,147,483,648 to 2,147,483,647. Other
            // text writes nothing and is reported on lblErr.
            int value;
            // int.TryParse runs first on every path, even for index 0 or 1, because && evaluates
            // left to right. That order is also what lets the compiler treat value as assigned in
            // the branches below; with the operands swapped, the later uses of value would not
            // compile. With default settings, surrounding spaces and a leading sign are accepted,
            // so " -5 " parses to -5, while "12.0" or "1,000" fails.
            if (!int.TryParse(txtSet.Text, out value) && ddlSet.SelectedIndex > 1)
            {
                // This overwrites lblErr, the same label that shows the connection status. After a
                // bad entry, the earlier status text is gone until btnInfo_Click runs again,
                // though the panels keep their enabled state.
                lblErr.Text = "مقدار را صحیح وارد نمایید";
                lblErr.ForeColor = Color.Red;
                return;
            }
            // value is used only here and in the timer branch. Both are reached only when parsing
            // succeeded, because a failed parse with index 2 or 3 has already returned above.
            if (ddlSet.SelectedIndex == 2)
            {
                t1.SetTPlusData(TINYLib.EnumTPlusData.TPLUS_COUNTER, value);
            }
            if (ddlSet.SelectedIndex == 3)
            {
                t1.SetTPlusData(TINYLib.EnumTPlusData.TPLUS_TIMER, value);
            }
        }

        /// <summary>
        /// Checks the lock with one challenge and answer. It picks an index from 0 to 499, sends
        /// the string at that index in arQT through GetTPlusQuery and compares the reply with the
        /// string at the same index in arRT. A match shows a green OK on lblQuery and anything else
        /// a red error. Unlike the other lock handlers, it does not read GetTPlusErrorCode first,
        /// so the connection result is not checked separately here.
        /// </summary>
        protected void btnQuery_Click(object sender, EventArgs e)
        {
            var t1 = show();
            // arQT and arRT are parallel tables: entry i of arQT is a challenge, and entry i of
            // arRT is the reply expected for it. Both are sized 500 and filled for every index
            // from 0 to 499, so any index the selection below produces has an entry. Both tables
            // are local, so they are built again on every click.
            string[] arQT = new string[500];
            arQT[0] = "5F5319C4E3DE568CAB56";
            arQT[1] = "95D75F7A196FF71D38E7";
            arQT[2] = "B7B3711C3B3632F09FBA";
            arQT[3] = "4CCC1635D0BAB2681732";
            arQT[4] = "4AD21433DEE262AC4B76";
            arQT[5] = "65572FCAE93F33F9A443";
            arQT[6] = "4BD31530DF2612E08FAA";
            arQT[7] = "B3337D18C7D24280AF4A";
            arQT[8] = "50C40E2DC8390783AE4D";
            arQT[9] = "767230DFFA8CCC567510";
            arQT[10] = "73333DD8873632F09FBA";
            arQT[11] = "712F3BE685FF33B96403";
            arQT[12] = "7F3339E483F12FBB6605";
            arQT[13] = "66C61635D0E977B35E7D";
            arQT[14] = "7A42C4E38EFDBF476201";
            arQT[15] = "0537CFEA8987B3416C0B";
            arQT[16] = "687032D1FCD0709AB964";
            arQT[17] = "6B7335D0FF80C04A6914";
            arQT[18] = "4AD21433DEEB63994463";
            arQT[19] = "0E52C8F7928CCC567510";
            arQT[20] = "0C4CD6F5908BD355701F";
            arQT[21] = "73333DD887FE76AC4B76";
            arQT[22] = "7840C2E18CE363AD4877";
            arQT[23] = "46B2002FCA918F5B0625";
            arQT[24] = "6E7228D7F284B44E6D08";
            arQT[25] = "1F13D984A39A8264032E";
            arQT[26] = "1907E38EADF232BC5B06";
            arQT[27] = "3F33F9A443F773B15C7B";
            arQT[28] = "2713E18CAB988062012C";
            arQT[29] = "0A52D4F39EADF55D7827";
            arQT[30] = "2020EA89B4CD4F97B251";
            arQT[31] = "0537CFEA89ADAF771231";
            arQT[32] = "7A42C4E38E42C20C2BD6";
            arQT[33] = "2830F291BCABB375103F";
            arQT[34] = "3537FF9AB99F93590423";
            arQT[35] = "0040CAE994B0307A19C4";
            arQT[36] = "3F33F9A443B12F7B26C5";
            arQT[37] = "3E32F8A742BE327827C2";
            arQT[38] = "3C36EC8BB6BB030520CF";
            arQT[39] = "380082A14C52F21C3BE6";
            arQT[40] = "E577AFBE5DA8B072113C";
            arQT[41] = "F672B05F7A675321CCEB";
            arQT[42] = "E262AC4B7683C34D6817";
            arQT[43] = "5F5319C4E34CCC1635D0";
            arQT[44] = "EE72A857728ED2487712";
            arQT[45] = "E363AD48776A6218C7E2";
            arQT[46] = "EB73B5507F687032D1FC";
            arQT[47] = "E060AA49740434CEED88";
            arQT[48] = "EB73B5507F767230DFFA";
            arQT[49] = "F672B05F7A6D6F37D2F1";
            arQT[50] = "46B2002FCA5B4325C0EF";
            arQT[51] = "F333BD58074BD31530DF";
            arQT[52] = "FBC345600F7F3339E483";
            arQT[53] = "FBC345600F0632C0EF8A";
            arQT[54] = "EE72A857720537CFEA89";
            arQT[55] = "F773B15C7B45B70F2AC9";
            arQT[56] = "EA72B4537E0343CDE897";
            arQT[57] = "F232BC5B060343CDE897";
            arQT[58] = "8AD254731E5A4224C3EE";
            arQT[59] = "8CCC5675100850D2F19C";
            arQT[60] = "97D3517C1B62622CCBF6";
            arQT[61] = "96D2507F1A2F33E994B3";
            arQT[62] = "95D75F7A197B772BD6F5";
            arQT[63] = "FAC244630E0537CFEA89";
            arQT[64] = "90F05A79246D6F37D2F1";
            arQT[65] = "A692600F2A3232FC9B46";
            arQT[66] = "E870B2517C1907E38EAD";
            arQT[67] = "A692600F2A2323ED88B7";
            arQT[68] = "C0408AA9542222EC8BB6";
            arQT[69] = "A1AF6B1635712F3BE685";
            arQT[70] = "ACAC7615302B33F590BF";
            arQT[71] = "AAB274133E2830F291BC";
            arQT[72] = "FBC345600F2937F39EBD";
            arQT[73] = "B7B3711C3B3434FE9DB8";
            arQT[74] = "B7B3711C3B3537FF9AB9";
            arQT[75] = "B12F7B26C5312FFBA645";
            arQT[76] = "B0307A19C4312FFBA645";
            arQT[77] = "BA020423CE1753D1FC9B";
            arQT[78] = "BDFF0722C12937F39EBD";
            arQT[79] = "A3A36D083754BC0221CC";
            arQT[80] = "45B70F2AC96F7329D4F3";
            arQT[81] = "40C00A29D4C14F8BB655";
            arQT[82] = "ABB375103FC054FE9DB8";
            arQT[83] = "4AD21433DECB5395B05F";
            arQT[84] = "56D2103FDA2612E08FAA";
            arQT[85] = "4AD21433DED3739DB867";
            arQT[86] = "67CF1530DFD4549EBD58";
            arQT[87] = "57D3113CDBD0709AB964";
            arQT[88] = "40C00A29D4D14F9B4665";
            arQT[89] = "5F5319C4E3C3438DA857";
            arQT[90] = "B6B2701F3ADB43A5406F";
            arQT[91] = "85B74F6A09E454AE4D68";
            arQT[92] = "665220CFEAE262AC4B76";
            arQT[93] = "CC4C96B550D2729CBB66";
            arQT[94] = "6FF71D38E73A0284A34E";
            arQT[95] = "6B7335D0FFEA72B4537E";
            arQT[96] = "6D6F37D2F1C5378FAA49";
            arQT[97] = "6B7335D0FF8252B05F7A";
            arQT[98] = "81CF4B7615F773B15C7B";
            arQT[99] = "F96BB75271DB43A5406F";
            arQT[100] = "72323CDB86FBC345600F";
            arQT[101] = "7F3339E483F474BE5D78";
            arQT[102] = "7B43C5E08FD63E84A34E";
            arQT[103] = "6B7335D0FF9C7C660520";
            arQT[104] = "52F21C3BE686B2406F0A";
            arQT[105] = "74743EDDF880C04A6914";
            arQT[106] = "0242CCEB9680C04A6914";
            arQT[107] = "5F5319C4E3FE32B86702";
            arQT[108] = "0B53D5F09FFAC244630E";
            arQT[109] = "1652D0FF9AE557AF4A69";
            arQT[110] = "1E56CCEB9690F05A7924";
            arQT[111] = "1070DAF9A491C34F6A09";
            arQT[112] = "2830F291BC9C7C660520";
            arQT[113] = "1F13D984A382C24C6B16";
            arQT[114] = "3E32F8A742E870B2517C";
            arQT[115] = "0E52C8F7929987630E2D";
            arQT[116] = "2517EF8AA9F12FBB6605";
            arQT[117] = "2020EA89B4A4946E0D28";
            arQT[118] = "4DCF1732D1AEB2681732";
            arQT[119] = "2F33E994B389D7537E1D";
            arQT[120] = "1242C0EF8AA8B072113C";
            arQT[121] = "3733F19CBBB6B2701F3A";
            arQT[122] = "0733C1EC8B9D7F670221";
            arQT[123] = "2517EF8AA9A793610C2B";
            arQT[124] = "3E32F8A742B3337D18C7";
            arQT[125] = "3F33F9A443BDFF0722C1";
            arQT[126] = "264ED4F39EE55793BE5D";
            arQT[127] = "3F33F9A443B8000221CC";
            arQT[128] = "C73381AC4B43C30D28D7";
            arQT[129] = "2C74DAF9A443C30D28D7";
            arQT[130] = "1557DFFA99D75391BC5B";
            arQT[131] = "CD4F97B2514AD21433DE";
            arQT[132] = "3717E782A1BE327827C2";
            arQT[133] = "CD4F97B251BA020423CE";
            arQT[134] = "D4549EBD5855D71F3AD9";
            arQT[135] = "D65290BF5AB8000221CC";
            arQT[136] = "EA72B4537EACAC761530";
            arQT[137] = "D0709AB9645E5218C7E2";
            arQT[138] = "F474BE5D7848D01231DC";
            arQT[139] = "C252F09FBA594723CEED";
            arQT[140] = "2937F39EBD65572FCAE9";
            arQT[141] = "DF578DA857675321CCEB";
            arQT[142] = "E262AC4B76616F2BD6F5";
            arQT[143] = "5B4325C0EFCB5395B05F";
            arQT[144] = "ED679B46653733F19CBB";
            arQT[145] = "C63280AF4A687032D1FC";
            arQT[146] = "EA72B4537E777331DCFB";
            arQT[147] = "F030BA590474743EDDF8";
            arQT[148] = "F064AE4D6865572FCAE9";
            arQT[149] = "FF33B9640366CE1433DE";
            arQT[150] = "FE32B867027F3339E483";
            arQT[151] = "FE32B867020632C0EF8A";
            arQT[152] = "FD77AB56757947C3EE8D";
            arQT[153] = "ED6FB752710242CCEB96";
            arQT[154] = "81CF4B76150242CCEB96";
            arQT[155] = "82C24C6B16FBC345600F";
            arQT[156] = "A692600F2A72323CDB86";
            arQT[157] = "1143CFEA890A52D4F39E";
            arQT[158] = "88D052711C675321CCEB";
            arQT[159] = "90F05A79248DCF577211";
            arQT[160] = "918F5B06256A7234D3FE";
            arQT[161] = "918F5B06251F57CDE897";
            arQT[162] = "81CF4B76151B03E580AF";
            arQT[163] = "82C24C6B16767230DFFA";
            arQT[164] = "A692600F2A0A52D4F39E";
            arQT[165] = "F474BE5D782414EE8DA8";
            arQT[166] = "A0A06A09341454DEFD98";
            arQT[167] = "FA72AA49742323ED88B7";
            arQT[168] = "CC4C96B5502D2FF792B1";
            arQT[169] = "ACAC7615300537CFEA89";
            arQT[170] = "918F5B06253733F19CBB";
            arQT[171] = "AAB274133E3733F19CBB";
            arQT[172] = "9DD54D6817CE5288B752";
            arQT[173] = "B0307A19C42323ED88B7";
            arQT[174] = "BB030520CF264ED4F39E";
            arQT[175] = "BE327827C2380082A14C";
            arQT[176] = "BA020423CE3B0385A04F";
            arQT[177] = "B8000221CC50F01A39E4";
            arQT[178] = "44B40E2DC8C0408AA954";
            arQT[179] = "45B70F2AC91F13D984A3";
            arQT[180] = "ED6FB75271BB030520CF";
            arQT[181] = "584022C1ECCD4F97B251";
            arQT[182] = "F672B05F7AC95793BE5D";
            arQT[183] = "48D01231DCC95793BE5D";
            arQT[184] = "55D71F3AD93F33F9A443";
            arQT[185] = "55D71F3AD9D0709AB964";
            arQT[186] = "514F1BC6E5DA42A4436E";
            arQT[187] = "5C3C26C5E0C0408AA954";
            arQT[188] = "43C30D28D73733F19CBB";
            arQT[189] = "65572FCAE9E454AE4D68";
            arQT[190] = "675321CCEBE060AA4974";
            arQT[191] = "64542ECDE8E363AD4877";
            arQT[192] = "60602AC9F4E363AD4877";
            arQT[193] = "FCBC466500C4348EAD48";
            arQT[194] = "767230DFFADA42A4436E";
            arQT[195] = "6B7335D0FFEA72B4537E";
            arQT[196] = "594723CEEDF232BC5B06";
            arQT[197] = "75773FDAF9F577BF5A79";
            arQT[198] = "B5B77F1A39FCBC466500";
            arQT[199] = "712F3BE685FDBF476201";
            arQT[200] = "2F33E994B3FBC345600F";
            arQT[201] = "7947C3EE8DD75391BC5B";
            arQT[202] = "514F1BC6E582C24C6B16";
            arQT[203] = "5F5319C4E3F232BC5B06";
            arQT[204] = "765626C5E0DD3FA74261";
            arQT[205] = "0A52D4F39E2A32F493BE";
            arQT[206] = "01533FDAF994D45E7D18";
            arQT[207] = "7F3339E48388D052711C";
            arQT[208] = "1753D1FC9B96D2507F1A";
            arQT[209] = "110FDB86A590F05A7924";
            arQT[210] = "6E7228D7F2F96BB75271";
            arQT[211] = "1E12D887A290F05A7924";
            arQT[212] = "1E12D887A2E977B35E7D";
            arQT[213] = "2612E08FAA80C04A6914";
            arQT[214] = "2414EE8DA8A0A06A0934";
            arQT[215] = "0850D2F19CA1AF6B1635";
            arQT[216] = "212FEB96B5AEB2681732";
            arQT[217] = "3A32E897B29C7C660520";
            arQT[218] = "7B43C5E08FB6B2701F3A";
            arQT[219] = "2937F39EBD86B2406F0A";
            arQT[220] = "3733F19CBBB7B3711C3B";
            arQT[221] = "3232FC9B46B5B77F1A39";
            arQT[222] = "1B03E580AFA1AF6B1635";
            arQT[223] = "3CFC86A540BB030520CF";
            arQT[224] = "3DFF87A241BCFC0625C0";
            arQT[225] = "2323ED88B7BB030520CF";
            arQT[226] = "C73381AC4B44B40E2DC8";
            arQT[227] = "C14F8BB65540C00A29D4";
            arQT[228] = "C3438DA8579E92580722";
            arQT[229] = "3232FC9B464CCC1635D0";
            arQT[230] = "C153FF9AB9C73381AC4B";
            arQT[231] = "B8000221CC49D7133EDD";
            arQT[232] = "0B53D5F09F52F21C3BE6";
            arQT[233] = "C63280AF4A52C2002FCA";
            arQT[234] = "390783AE4DA1D35F7A19";
            arQT[235] = "D14F9B46655A4224C3EE";
            arQT[236] = "EB73B5507F46B2002FCA";
            arQT[237] = "D840A2416C777331DCFB";
            arQT[238] = "E753A14C6BB4B47E1D38";
            arQT[239] = "E363AD487762622CCBF6";
            arQT[240] = "70303AD9841070DAF9A4";
            arQT[241] = "0850D2F19CB907032ECD";
            arQT[242] = "EA72B4537E6D671BC6E5";
            arQT[243] = "3B0385A04F6A7234D3FE";
            arQT[244] = "D14F9B466545B70F2AC9";
            arQT[245] = "F45CA2416C777331DCFB";
            arQT[246] = "F577BF5A7964542ECDE8";
            arQT[247] = "F232BC5B0675773FDAF9";
            arQT[248] = "D84C96B5507840C2E18C";
            arQT[249] = "C85092B15C67CF1530DF";
            arQT[250] = "EA72B4537E0242CCEB96";
            arQT[251] = "D3739DB867FDBF476201";
            arQT[252] = "E870B2517C0F53C9F493";
            arQT[253] = "80C04A69140F53C9F493";
            arQT[254] = "F030BA59040A52D4F39E";
            arQT[255] = "DA42A4436EB7B3711C3B";
            arQT[256] = "FE32B867020957D3FE9D";
            arQT[257] = "ADAF7712311557DFFA99";
            arQT[258] = "97D3517C1B62622CCBF6";
            arQT[259] = "81CF4B7615110FDB86A5";
            arQT[260] = "9A8264032E1CFCE685A0";
            arQT[261] = "918F5B06252713E18CAB";
            arQT[262] = "F577BF5A790D4FD7F291";
            arQT[263] = "8AD254731E2713E18CAB";
            arQT[264] = "A0A06A0934712F3BE685";
            arQT[265] = "F232BC5B062C2CF695B0";
            arQT[266] = "AAB274133E60602AC9F4";
            arQT[267] = "90F05A79242A32F493BE";
            arQT[268] = "2414EE8DA81272DCFBA6";
            arQT[269] = "AAB274133E0537CFEA89";
            arQT[270] = "B2327C1BC63537FF9AB9";
            arQT[271] = "A692600F2A3E32F8A742";
            arQT[272] = "C0408AA9540A52D4F39E";
            arQT[273] = "BDFF0722C1380082A14C";
            arQT[274] = "5F5319C4E33A0284A34E";
            arQT[275] = "96D2507F1A390783AE4D";
            arQT[276] = "42C20C2BD6C3438DA857";
            arQT[277] = "41CF0B36D5C0408AA954";
            arQT[278] = "B2327C1BC6C0408AA954";
            arQT[279] = "9B8365002FC85092B15C";
            arQT[280] = "B0A2600F2A43C30D28D7";
            arQT[281] = "BF337924C3D5579FBA59";
            arQT[282] = "B0A46E0D28C82C86A540";
            arQT[283] = "50F01A39E42C2CF695B0";
            arQT[284] = "46B2002FCADE52984762";
            arQT[285] = "5CD40A29D4DC3CA64560";
            arQT[286] = "665220CFEAE557AF4A69";
            arQT[287] = "665220CFEAD947A34E6D";
            arQT[288] = "48D01231DC312FFBA645";
            arQT[289] = "616F2BD6F5E363AD4877";
            arQT[290] = "014FCBF69581CF4B7615";
            arQT[291] = "E262AC4B761652D0FF9A";
            arQT[292] = "4557731E3D2830F291BC";
            arQT[293] = "E363AD4877F474BE5D78";
            arQT[294] = "777331DCFB110FDB86A5";
            arQT[295] = "72323CDB86F030BA5904";
            arQT[296] = "712F3BE685FCBC466500";
            arQT[297] = "70303AD984FF77AD4877";
            arQT[298] = "9AD2487712CB5395B05F";
            arQT[299] = "4BD31530DF86B2406F0A";
            arQT[300] = "0242CCEB96D4549EBD58";
            arQT[301] = "014FCBF69583C34D6817";
            arQT[302] = "0040CAE9948ED2487712";
            arQT[303] = "5B4325C0EFF333BD5807";
            arQT[304] = "0850D2F19C94D45E7D18";
            arQT[305] = "0B53D5F09FCF5389B453";
            arQT[306] = "1652D0FF9A97D3517C1B";
            arQT[307] = "1557DFFA9985B74F6A09";
            arQT[308] = "1CFCE685A09E92580722";
            arQT[309] = "1E56CCEB96FB77AB5675";
            arQT[310] = "110FDB86A59B8365002F";
            arQT[311] = "1800E281ACA4946E0D28";
            arQT[312] = "72323CDB868DCF577211";
            arQT[313] = "4ED20837D2A2A26C0B36";
            arQT[314] = "70303AD984A3A36D0837";
            arQT[315] = "110FDB86A5A88C660520";
            arQT[316] = "173FC5E08F87B3416C0B";
            arQT[317] = "3537FF9AB91557DFFA99";
            arQT[318] = "75773FDAF9B2327C1BC6";
            arQT[319] = "3030FA9944DC3CA64560";
            arQT[320] = "312FFBA645BE327827C2";
            arQT[321] = "312FFBA645FBC345600F";
            arQT[322] = "2B33F590BFBDFF0722C1";
            arQT[323] = "3A0284A34EBB030520CF";
            arQT[324] = "DC3CA6456046B2002FCA";
            arQT[325] = "1272DCFBA643C30D28D7";
            arQT[326] = "3434FE9DB84ED20837D2";
            arQT[327] = "CC4C96B55048D01231DC";
            arQT[328] = "E652A04F6AB3337D18C7";
            arQT[329] = "1652D0FF9A4BD31530DF";
            arQT[330] = "CA5294B35EE557AF4A69";
            arQT[331] = "D0709AB9646A7234D3FE";
            arQT[332] = "7E3238E782514F1BC6E5";
            arQT[333] = "DF5399446343C30D28D7";
            arQT[334] = "DF5399446340C00A29D4";
            arQT[335] = "DB43A5406F5C3C26C5E0";
            arQT[336] = "C054FE9DB865572FCAE9";
            arQT[337] = "E652A04F6A63632DC8F7";
            arQT[338] = "CD67FBA64555D71F3AD9";
            arQT[339] = "E363AD48775E5218C7E2";
            arQT[340] = "390783AE4DFDBF476201";
            arQT[341] = "D43C82A14C5A4224C3EE";
            arQT[342] = "82C24C6B16777331DCFB";
            arQT[343] = "1E12D887A270303AD984";
            arQT[344] = "F333BD5807ED6FB75271";
            arQT[345] = "F12FBB66057E3238E782";
            arQT[346] = "FDBF47620156D2103FDA";
            arQT[347] = "FAC244630E7B43C5E08F";
            arQT[348] = "E16FAB56757947C3EE8D";
            arQT[349] = "9E9258072254D41E3DD8";
            arQT[350] = "EC769CBB660343CDE897";
            arQT[351] = "83C34D68177E3238E782";
            arQT[352] = "DC3CA645600D4FD7F291";
            arQT[353] = "A0A06A0934082CC6E580";
            arQT[354] = "CB5395B05F2020EA89B4";
            arQT[355] = "ADAF771231B2327C1BC6";
            arQT[356] = "95D75F7A190733C1EC8B";
            arQT[357] = "9F93590423110FDB86A5";
            arQT[358] = "9C7C6605201F13D984A3";
            arQT[359] = "A8B072113C1800E281AC";
            arQT[360] = "8ED24877121454DEFD98";
            arQT[361] = "9987630E2D2323ED88B7";
            arQT[362] = "A3A36D08372414EE8DA8";
            arQT[363] = "AEB26817322E32E897B2";
            arQT[364] = "93F35D78272D2FF792B1";
            arQT[365] = "ABB375103F2B23D984A3";
            arQT[366] = "C63280AF4A1E12D887A2";
            arQT[367] = "A8B072113C3232FC9B46";
            arQT[368] = "3C36EC8BB62020EA89B4";
            arQT[369] = "BE327827C285B74F6A09";
            arQT[370] = "BCFC0625C0380082A14C";
            arQT[371] = "A1AF6B16353C34EA89B4";
            arQT[372] = "BDFF0722C1C73381AC4B";
            arQT[373] = "44B40E2DC8C63280AF4A";
            arQT[374] = "A2D2507F1AC5378FAA49";
            arQT[375] = "40C00A29D4C3438DA857";
            arQT[376] = "9C7C660520CD4F97B251";
            arQT[377] = "4CCC1635D03030FA9944";
            arQT[378] = "A692600F2ACB5395B05F";
            arQT[379] = "57D3113CDB3B0385A04F";
            arQT[380] = "4BE37924C37E3238E782";
            arQT[381] = "55D71F3AD9D4549EBD58";
            arQT[382] = "88AC4665002A32F493BE";
            arQT[383] = "5E5218C7E2D84C96B550";
            arQT[384] = "4DCF1732D1CA5294B35E";
            arQT[385] = "64542ECDE8CD4F97B251";
            arQT[386] = "B5B77F1A39E262AC4B76";
            arQT[387] = "62622CCBF6DE52984762";
            arQT[388] = "6C6C36D5F0E262AC4B76";
            arQT[389] = "694B27C2E1D43C82A14C";
            arQT[390] = "50F01A39E4F474BE5D78";
            arQT[391] = "ADAF771231C4348EAD48";
            arQT[392] = "92F25C7B26C2428CAB56";
            arQT[393] = "40C00A29D40E52C8F792";
            arQT[394] = "FB73A95473312FFBA645";
            arQT[395] = "BDFF0722C11907E38EAD";
            arQT[396] = "8AD254731EFDBF476201";
            arQT[397] = "6D6F37D2F1FBC345600F";
            arQT[398] = "6C6C36D5F09A8264032E";
            arQT[399] = "0242CCEB967C3CC6E580";
            arQT[400] = "0242CCEB968CCC567510";
            arQT[401] = "694B27C2E18F17BD5807";
            arQT[402] = "0F53C9F493D840A2416C";
            arQT[403] = "1454DEFD9897D3517C1B";
            arQT[404] = "1753D1FC9B87B3416C0B";
            arQT[405] = "1272DCFBA63DFF87A241";
            arQT[406] = "0040CAE99490F05A7924";
            arQT[407] = "0040CAE9949A8264032E";
            arQT[408] = "1CFCE685A09D7F670221";
            arQT[409] = "0B53D5F09FA692600F2A";
            arQT[410] = "2323ED88B7A4946E0D28";
            arQT[411] = "B3337D18C7F030BA5904";
            arQT[412] = "2323ED88B747B3012CCB";
            arQT[413] = "212FEB96B5AEB2681732";
            arQT[414] = "2D2FF792B1ADAF771231";
            arQT[415] = "1CFCE685A0A9B7731E3D";
            arQT[416] = "0343CDE897B2327C1BC6";
            arQT[417] = "3232FC9B46B0307A19C4";
            arQT[418] = "5C3C26C5E0BF337924C3";
            arQT[419] = "3DFF87A24189D7537E1D";
            arQT[420] = "264ED4F39EBA020423CE";
            arQT[421] = "390783AE4D0E52C8F792";
            arQT[422] = "C73381AC4B46B2002FCA";
            arQT[423] = "2A22D887A246B2002FCA";
            arQT[424] = "CE5288B75241CF0B36D5";
            arQT[425] = "CF5389B4534DCF1732D1";
            arQT[426] = "765E24C3EE83C34D6817";
            arQT[427] = "CB63F9A4434AD21433DE";
            arQT[428] = "D75391BC5B57D3113CDB";
            arQT[429] = "EE72A8577253F31D38E7";
            arQT[430] = "E870B2517C0C4CD6F590";
            arQT[431] = "D3739DB8675C3C26C5E0";
            arQT[432] = "2C2CF695B05E5218C7E2";
            arQT[433] = "DC3CA645605B4325C0EF";
            arQT[434] = "F333BD580762622CCBF6";
            arQT[435] = "DD3FA7426164542ECDE8";
            arQT[436] = "5B4325C0EF7D3FC7E281";
            arQT[437] = "EF73A9547361D31F3AD9";
            arQT[438] = "D3739DB867697733DEFD";
            arQT[439] = "E870B2517C765E24C3EE";
            arQT[440] = "E16FABBA59697733DEFD";
            arQT[441] = "2830F291BC0850D2F19C";
            arQT[442] = "F030BA59041652D0FF9A";
            arQT[443] = "F367A34E6D110FDB86A5";
            arQT[444] = "95D75F7A19110FDB86A5";
            arQT[445] = "9E925807228AD254731E";
            arQT[446] = "84B44E6D086C6C36D5F0";
            arQT[447] = "98CC56751055C7032ECD";
            arQT[448] = "81CF4B76151800E281AC";
            arQT[449] = "A4946E0D282020EA89B4";
            arQT[450] = "A5976F0A292517EF8AA9";
            arQT[451] = "AFB3691433082238E782";
            arQT[452] = "AEB26817322E32E897B2";
            arQT[453] = "41CF0B36D52C2CF695B0";
            arQT[454] = "ADAF7712313733F19CBB";
            arQT[455] = "4CCC1635D01347C3EE8D";
            arQT[456] = "A5976F0A293434FE9DB8";
            arQT[457] = "B0307A19C43030FA9944";
            arQT[458] = "53F31D38E72414EE8DA8";
            arQT[459] = "99CB5772113A0284A34E";
            arQT[460] = "3537FF9AB93DFF87A241";
            arQT[461] = "AAB274133E390783AE4D";
            arQT[462] = "43C30D28D72D27DB86A5";
            arQT[463] = "42C20C2BD6CE5288B752";
            arQT[464] = "41CF0B36D5CD4F97B251";
            arQT[465] = "40547E1D38CD4F97B251";
            arQT[466] = "4BD31530DF41CF0B36D5";
            arQT[467] = "60602AC9F43B0385A04F";
            arQT[468] = "BCB46A0934D2729CBB66";
            arQT[469] = "50F01A39E4C63280AF4A";
            arQT[470] = "EE72A85772DA42A4436E";
            arQT[471] = "B9AB771231D947A34E6D";
            arQT[472] = "5E5218C7E22830F291BC";
            arQT[473] = "66C61635D0E652A04F6A";
            arQT[474] = "62622CCBF6E454AE4D68";
            arQT[475] = "65572FCAE9EF73A95473";
            arQT[476] = "63632DC8F7EE72A85772";
            arQT[477] = "6A7234D3FEEF73A95473";
            arQT[478] = "5A4224C3EEF672B05F7A";
            arQT[479] = "777331DCFBF577BF5A79";
            arQT[480] = "594723CEEDD1438FAA49";
            arQT[481] = "777331DCFBF577BF5A79";
            arQT[482] = "584022C1ECEB73B5507F";
            arQT[483] = "7F3339E483CA5294B35E";
            arQT[484] = "786C36D5F0E44C92B15C";
            arQT[485] = "54D41E3DD8F9C7436E0D";
            arQT[486] = "6C6C36D5F0EB73B5507F";
            arQT[487] = "0242CCEB9683C34D6817";
            arQT[488] = "777331DCFB8CCC567510";
            arQT[489] = "0F53C9F4938AD254731E";
            arQT[490] = "7E3238E782A4946E0D28";
            arQT[491] = "7A42C4E38EF12FBB6605";
            arQT[492] = "1272DCFBA695D75F7A19";
            arQT[493] = "7D3FC7E28181CF4B7615";
            arQT[494] = "1373DDF8A790F05A7924";
            arQT[495] = "014FCBF6958AD254731E";
            arQT[496] = "53F31D38E79BD3497413";
            arQT[497] = "777331DCFBF030BA5904";
            arQT[498] = "41CF0B36D5A1AF6B1635";
            arQT[499] = "2414EE8DA8A5976F0A29";

            // Must stay aligned with arQT, index for index. A pair shifted by one position would
            // make every query landing on those positions report an error, even with a working
            // lock.
            string[] arRT = new string[500];
            arRT[0] = "B5B90B5881EB6B291083";
            arRT[1] = "4690103BE2F787F5E28F";
            arRT[2] = "7D89D34029E7F3B95883";
            arRT[3] = "A22A6C51364A4A0CF5E2";
            arRT[4] = "9A2A705946AF37097063";
            arRT[5] = "1610E08BB215196BB8E1";
            arRT[6] = "50F0BA9D04D7D3A94873";
            arRT[7] = "43CB1502AF8B03496813";
            arRT[8] = "35D193BADDC3DD69462F";
            arRT[9] = "2733F998C3E22AAC9176";
            arRT[10] = "03CBD5C26FE7F3B95883";
            arRT[11] = "51AFABF81D5519ABF821";
            arRT[12] = "D5192B78A1D1AF2B789D";
            arRT[13] = "8C346C5136730D59361F";
            arRT[14] = "8A9A2009F6723C3C1F06";
            arRT[15] = "B6F080AB528D89E3D039";
            arRT[16] = "FDFDC7AE91731B49743F";
            arRT[17] = "30509AFDE4438B1944CF";
            arRT[18] = "9A2A70594669E98BD801";
            arRT[19] = "D62AAC9582E22AAC9176";
            arRT[20] = "62AA2C11F610F07A5DC4";
            arRT[21] = "03CBD5C26FCB4B097063";
            arRT[22] = "ED2DB79E8173FB45321F";
            arRT[23] = "F773C9E893F10F4B98BD";
            arRT[24] = "F60ACCB5A20921537A9D";
            arRT[25] = "F5F94B98C1EADA806956";
            arRT[26] = "E3DD89664FBF871980B3";
            arRT[27] = "15196BB8E13DC99300E9";
            arRT[28] = "ED2943B0994D6D17FEE1";
            arRT[29] = "5AAA30190635853522CF";
            arRT[30] = "E3EBB9646FA22C6C4F36";
            arRT[31] = "B6F080AB52424C0CEFD6";
            arRT[32] = "8A9A2009F64FD7A99003";
            arRT[33] = "BDBD876E51F0105ABDA4";
            arRT[34] = "E6F0B05B827579CB1841";
            arRT[35] = "C30B99C44F53DB29D49F";
            arRT[36] = "15196BB8E111AF6BB8DD";
            arRT[37] = "C6CA9C453246CA1CC5B2";
            arRT[38] = "898BC9302300A0AA8DF4";
            arRT[39] = "ADED775E415FC7B9A0D3";
            arRT[40] = "963060771E3D3D07EED1";
            arRT[41] = "A733791843ADE9037059";
            arRT[42] = "AF37097063539B2512FF";
            arRT[43] = "B5B90B5881A22A6C5136";
            arRT[44] = "760A4C352256AA2C1502";
            arRT[45] = "73FB45321FFAFAFCA592";
            arRT[46] = "B0501A7D64FDFDC7AE91";
            arRT[47] = "A32B79242F89A1D3FA1D";
            arRT[48] = "B0501A7D642733F998C3";
            arRT[49] = "A733791843020CCCAF96";
            arRT[50] = "F773C9E89360608AEDD4";
            arRT[51] = "83CB5542EF50F0BA9D04";
            arRT[52] = "C0E06A4DB4D5192B78A1";
            arRT[53] = "C0E06A4DB4B7F389A853";
            arRT[54] = "760A4C3522B6F080AB52";
            arRT[55] = "3DC99300E9F670C0EB92";
            arRT[56] = "FA8AD0B9A6D31BA5927F";
            arRT[57] = "BF871980B3D31BA5927F";
            arRT[58] = "DA2AB09986AA9A402916";
            arRT[59] = "E22AAC9176DD1DA78E71";
            arRT[60] = "9D69F3E0492F3789F0E3";
            arRT[61] = "47931938E325197B88B1";
            arRT[62] = "4690103BE25B57BBC8ED";
            arRT[63] = "0A1AA08976B6F080AB52";
            arRT[64] = "339B0934FF020CCCAF96";
            arRT[65] = "575329C8F37F87D94073";
            arRT[66] = "7DFD472E11E3DD89664F";
            arRT[67] = "575329C8F3B3BB85725F";
            arRT[68] = "830B59840F6F77C93023";
            arRT[69] = "212F7B88AD51AFABF81D";
            arRT[70] = "C2CA8C71567090DA3D24";
            arRT[71] = "BACA907966BDBD876E51";
            arRT[72] = "C0E06A4DB4B3CD99765F";
            arRT[73] = "7D89D3402999A1E30A2D";
            arRT[74] = "7D89D34029E6F0B05B82";
            arRT[75] = "11AF6BB8DD91AFEB385D";
            arRT[76] = "53DB29D49F91AFEB385D";
            arRT[77] = "CA5A6049361DE97360C9";
            arRT[78] = "327CFCDFC6B3CD99765F";
            arRT[79] = "333B05F2DF1939F7DEC1";
            arRT[80] = "F670C0EB92E5D93B4871";
            arRT[81] = "038BD9048FC14F1B284D";
            arRT[82] = "F0105ABDA4C541E30A2D";
            arRT[83] = "9A2A705946D0703A1D84";
            arRT[84] = "0793D9F8A3D7D3A94873";
            arRT[85] = "9A2A705946A30B75620F";
            arRT[86] = "3CDCBA9D04B941032A4D";
            arRT[87] = "DD69332089731B49743F";
            arRT[88] = "038BD9048FB14F0B587D";
            arRT[89] = "B5B90B5881931B65523F";
            arRT[90] = "677339D803E0600A6D54";
            arRT[91] = "3670002BD2E941335A7D";
            arRT[92] = "1713E988B3AF37097063";
            arRT[93] = "22AAECD1B6DF47392053";
            arRT[94] = "F787F5E28F4A5AE0C9B6";
            arRT[95] = "30509AFDE4FA8AD0B9A6";
            arRT[96] = "020CCCAF9676F0406B12";
            arRT[97] = "30509AFDE43B13791843";
            arRT[98] = "01CF5B688D3DC99300E9";
            arRT[99] = "6E084C2F16E0600A6D54";
            arRT[100] = "3F87990033C0E06A4DB4";
            arRT[101] = "D5192B78A1D961234A6D";
            arRT[102] = "4060EACD341E4EE0C9B6";
            arRT[103] = "30509AFDE4D27A9C8166";
            arRT[104] = "5FC7B9A0D337730928D3";
            arRT[105] = "5961A3CAED438B1944CF";
            arRT[106] = "8F57E9D043438B1944CF";
            arRT[107] = "B5B90B588186CA5C05F2";
            arRT[108] = "9070FADD440A1AA08976";
            arRT[109] = "C71399B8639610600B32";
            arRT[110] = "AB6BE9D043339B0934FF";
            arRT[111] = "B31B89B47F4A84002BD2";
            arRT[112] = "BDBD876E51D27A9C8166";
            arRT[113] = "F5F94B98C10FD76950C3";
            arRT[114] = "C6CA9C45327DFD472E11";
            arRT[115] = "D62AAC9582635D09E6CF";
            arRT[116] = "D6D0A04B72D1AF2B789D";
            arRT[117] = "E3EBB9646F2901739ABD";
            arRT[118] = "22ACECCFB6364A0CF5E2";
            arRT[119] = "25197B88B153AD3916FF";
            arRT[120] = "CB0389A8533D3D07EED1";
            arRT[121] = "FD0953C0A9677339D803";
            arRT[122] = "0D096350B952FC1CFFE6";
            arRT[123] = "D6D0A04B726DA9C33019";
            arRT[124] = "C6CA9C453243CB1502AF";
            arRT[125] = "15196BB8E1327CFCDFC6";
            arRT[126] = "2E9E301906772D79563F";
            arRT[127] = "15196BB8E12DEDF7DEC1";
            arRT[128] = "4D09A390F9139BE5D2BF";
            arRT[129] = "E71789B47F139BE5D2BF";
            arRT[130] = "C61090BB625DE9B3A009";
            arRT[131] = "A22C6C4F369A2A705946";
            arRT[132] = "BCE49C7F6646CA1CC5B2";
            arRT[133] = "A22C6C4F36CA5A604936";
            arRT[134] = "B941032A4D0690D0FBA2";
            arRT[135] = "87135978232DEDF7DEC1";
            arRT[136] = "FA8AD0B9A6C2CA8C7156";
            arRT[137] = "731B49743F262AFCA592";
            arRT[138] = "D961234A6D1D9DE7CEB1";
            arRT[139] = "7B13B95883231DC9A68F";
            arRT[140] = "B3CD99765F1610E08BB2";
            arRT[141] = "A72765523FADE9037059";
            arRT[142] = "AF37097063616FBBC8ED";
            arRT[143] = "60608AEDD4D0703A1D84";
            arRT[144] = "E5670B587DFD0953C0A9";
            arRT[145] = "77F3496813FDFDC7AE91";
            arRT[146] = "FA8AD0B9A6BDC9138069";
            arRT[147] = "93DB6914DF5961A3CAED";
            arRT[148] = "D571335A7D1610E08BB2";
            arRT[149] = "5519ABF8216E1E705946";
            arRT[150] = "86CA5C05F2D5192B78A1";
            arRT[151] = "86CA5C05F2B7F389A853";
            arRT[152] = "D5573B486D031DA9866F";
            arRT[153] = "820C4C2F168F57E9D043";
            arRT[154] = "01CF5B688D8F57E9D043";
            arRT[155] = "0FD76950C3C0E06A4DB4";
            arRT[156] = "575329C8F33F87990033";
            arRT[157] = "CA0480AB525AAA301906";
            arRT[158] = "5D9D270EF1ADE9037059";
            arRT[159] = "339B0934FF62AC2C0FF6";
            arRT[160] = "F10F4B98BD7A8A503926";
            arRT[161] = "F10F4B98BDE727A5927F";
            arRT[162] = "01CF5B688DA0A0CA2D14";
            arRT[163] = "0FD76950C32733F998C3";
            arRT[164] = "575329C8F35AAA301906";
            arRT[165] = "D961234A6DA981F31A3D";
            arRT[166] = "636B39E4EF7941C3EA0D";
            arRT[167] = "991979242FB3BB85725F";
            arRT[168] = "22AAECD1B6C2CC8C6F56";
            arRT[169] = "C2CA8C7156B6F080AB52";
            arRT[170] = "F10F4B98BDFD0953C0A9";
            arRT[171] = "BACA907966FD0953C0A9";
            arRT[172] = "65A52512FF962A6C5542";
            arRT[173] = "53DB29D49FB3BB85725F";
            arRT[174] = "00A0AA8DF42E9E301906";
            arRT[175] = "46CA1CC5B2ADED775E41";
            arRT[176] = "CA5A60493680A02A0D74";
            arRT[177] = "2DEDF7DEC1F39BC9F4BF";
            arRT[178] = "492193BADD830B59840F";
            arRT[179] = "F670C0EB92F5F94B98C1";
            arRT[180] = "820C4C2F1600A0AA8DF4";
            arRT[181] = "0D2DD7BEA1A22C6C4F36";
            arRT[182] = "A733791843932D79563F";
            arRT[183] = "1D9DE7CEB1932D79563F";
            arRT[184] = "0690D0FBA215196BB8E1";
            arRT[185] = "0690D0FBA2731B49743F";
            arRT[186] = "314F8BD8FD2A9AC0A996";
            arRT[187] = "923A5C4126830B59840F";
            arRT[188] = "139BE5D2BFFD0953C0A9";
            arRT[189] = "1610E08BB2E941335A7D";
            arRT[190] = "ADE9037059A32B79242F";
            arRT[191] = "6941B3DAFD73FB45321F";
            arRT[192] = "232BF9A4AF73FB45321F";
            arRT[193] = "F2BABCA186C9A1133A5D";
            arRT[194] = "2733F998C32A9AC0A996";
            arRT[195] = "30509AFDE4FA8AD0B9A6";
            arRT[196] = "231DC9A68FBF871980B3";
            arRT[197] = "2630F09BC2A630701B42";
            arRT[198] = "667030DB02F2BABCA186";
            arRT[199] = "51AFABF81D723C3C1F06";
            arRT[200] = "25197B88B1C0E06A4DB4";
            arRT[201] = "031DA9866F5DE9B3A009";
            arRT[202] = "314F8BD8FD0FD76950C3";
            arRT[203] = "B5B90B5881BF871980B3";
            arRT[204] = "7CA45C412692BC5C3F26";
            arRT[205] = "5AAA3019063A4A10F9E6";
            arRT[206] = "BA14F09BC2F9C1436A8D";
            arRT[207] = "D5192B78A15D9D270EF1";
            arRT[208] = "1DE97360C947931938E3";
            arRT[209] = "718FCB183D339B0934FF";
            arRT[210] = "F60ACCB5A26E084C2F16";
            arRT[211] = "E6EABC6552339B0934FF";
            arRT[212] = "E6EABC6552730D59361F";
            arRT[213] = "D7D3A94873438B1944CF";
            arRT[214] = "A981F31A3D636B39E4EF";
            arRT[215] = "DD1DA78E71212F7B88AD";
            arRT[216] = "A1AFFB082D364A0CF5E2";
            arRT[217] = "CACA8C7562D27A9C8166";
            arRT[218] = "4060EACD34677339D803";
            arRT[219] = "B3CD99765F37730928D3";
            arRT[220] = "FD0953C0A97D89D34029";
            arRT[221] = "7F87D94073667030DB02";
            arRT[222] = "A0A0CA2D14212F7B88AD";
            arRT[223] = "32FAFCE1C600A0AA8DF4";
            arRT[224] = "B27C7C5F46B2FA7C6146";
            arRT[225] = "B3BB85725F00A0AA8DF4";
            arRT[226] = "4D09A390F9492193BADD";
            arRT[227] = "C14F1B284D038BD9048F";
            arRT[228] = "931B65523F666A3CE5D2";
            arRT[229] = "7F87D94073A22A6C5136";
            arRT[230] = "7A14B05B824D09A390F9";
            arRT[231] = "2DEDF7DEC113ADF9D6BF";
            arRT[232] = "9070FADD445FC7B9A0D3";
            arRT[233] = "77F34968130B83C9E893";
            arRT[234] = "C3DD69462F5A94103BE2";
            arRT[235] = "B14F0B587DAA9A402916";
            arRT[236] = "B0501A7D64F773C9E893";
            arRT[237] = "8D2D573E21BDC9138069";
            arRT[238] = "2DE983F0D91921638AAD";
            arRT[239] = "73FB45321F2F3789F0E3";
            arRT[240] = "13DBE9945FB31B89B47F";
            arRT[241] = "DD1DA78E7143DDE9C6AF";
            arRT[242] = "FA8AD0B9A665678BD8FD";
            arRT[243] = "80A02A0D747A8A503926";
            arRT[244] = "B14F0B587DF670C0EB92";
            arRT[245] = "7919573E21BDC9138069";
            arRT[246] = "A630701B426941B3DAFD";
            arRT[247] = "BF871980B32630F09BC2";
            arRT[248] = "0EAAECD1B6ED2DB79E81";
            arRT[249] = "9D1D674E313CDCBA9D04";
            arRT[250] = "FA8AD0B9A68F57E9D043";
            arRT[251] = "A30B75620F723C3C1F06";
            arRT[252] = "7DFD472E1105B95B6891";
            arRT[253] = "438B1944CF05B95B6891";
            arRT[254] = "93DB6914DF5AAA301906";
            arRT[255] = "2A9AC0A9967D89D34029";
            arRT[256] = "86CA5C05F2D32DB9967F";
            arRT[257] = "424C0CEFD6C61090BB62";
            arRT[258] = "9D69F3E0492F3789F0E3";
            arRT[259] = "01CF5B688D718FCB183D";
            arRT[260] = "EADA80695652FA1C01E6";
            arRT[261] = "F10F4B98BDED2943B099";
            arRT[262] = "A630701B42E22CAC8F76";
            arRT[263] = "DA2AB09986ED2943B099";
            arRT[264] = "636B39E4EF51AFABF81D";
            arRT[265] = "BF871980B3424A0CF1D6";
            arRT[266] = "BACA907966232BF9A4AF";
            arRT[267] = "339B0934FF3A4A10F9E6";
            arRT[268] = "A981F31A3D9F47F9E013";
            arRT[269] = "BACA907966B6F080AB52";
            arRT[270] = "FF8759C0F3E6F0B05B82";
            arRT[271] = "575329C8F3C6CA9C4532";
            arRT[272] = "830B59840F5AAA301906";
            arRT[273] = "327CFCDFC6ADED775E41";
            arRT[274] = "B5B90B58814A5AE0C9B6";
            arRT[275] = "47931938E3C3DD69462F";
            arRT[276] = "4FD7A99003931B65523F";
            arRT[277] = "41CF9BA8CD830B59840F";
            arRT[278] = "FF8759C0F3830B59840F";
            arRT[279] = "20204AAD949D1D674E31";
            arRT[280] = "696329C8F3139BE5D2BF";
            arRT[281] = "9519EB38618610507B22";
            arRT[282] = "1531739ABD1E4AFCE1C6";
            arRT[283] = "F39BC9F4BF424A0CF1D6";
            arRT[284] = "F773C9E893A62A7C2512";
            arRT[285] = "F777D9048F123ADCC1A6";
            arRT[286] = "1713E988B39610600B32";
            arRT[287] = "1713E988B3A31D49260F";
            arRT[288] = "1D9DE7CEB191AFEB385D";
            arRT[289] = "616FBBC8ED73FB45321F";
            arRT[290] = "814FDBE80D01CF5B688D";
            arRT[291] = "AF37097063C71399B863";
            arRT[292] = "172D19F6DFBDBD876E51";
            arRT[293] = "73FB45321FD961234A6D";
            arRT[294] = "BDC9138069718FCB183D";
            arRT[295] = "3F8799003393DB6914DF";
            arRT[296] = "51AFABF81DF2BABCA186";
            arRT[297] = "13DBE9945F870745321F";
            arRT[298] = "6AAA2C1502D0703A1D84";
            arRT[299] = "50F0BA9D0437730928D3";
            arRT[300] = "8F57E9D043B941032A4D";
            arRT[301] = "814FDBE80D539B2512FF";
            arRT[302] = "C30B99C44F56AA2C1502";
            arRT[303] = "60608AEDD483CB5542EF";
            arRT[304] = "DD1DA78E71F9C1436A8D";
            arRT[305] = "9070FADD4445B99BA8D1";
            arRT[306] = "C71399B8639D69F3E049";
            arRT[307] = "C61090BB623670002BD2";
            arRT[308] = "52FA1C01E6666A3CE5D2";
            arRT[309] = "AB6BE9D043DB573B486D";
            arRT[310] = "718FCB183D20204AAD94";
            arRT[311] = "CDED977E612901739ABD";
            arRT[312] = "3F8799003362AC2C0FF6";
            arRT[313] = "16AAECD5C2EFF749B0A3";
            arRT[314] = "13DBE9945F333B05F2DF";
            arRT[315] = "718FCB183DBEEA9C8166";
            arRT[316] = "AC8CEACD348D89E3D039";
            arRT[317] = "E6F0B05B82C61090BB62";
            arRT[318] = "2630F09BC2FF8759C0F3";
            arRT[319] = "D3DBA9541F123ADCC1A6";
            arRT[320] = "91AFEB385D46CA1CC5B2";
            arRT[321] = "91AFEB385DC0E06A4DB4";
            arRT[322] = "7090DA3D24327CFCDFC6";
            arRT[323] = "4A5AE0C9B600A0AA8DF4";
            arRT[324] = "123ADCC1A6F773C9E893";
            arRT[325] = "9F47F9E013139BE5D2BF";
            arRT[326] = "99A1E30A2D16AAECD5C2";
            arRT[327] = "22AAECD1B61D9DE7CEB1";
            arRT[328] = "971369083343CB1502AF";
            arRT[329] = "C71399B86350F0BA9D04";
            arRT[330] = "1AAAF0D9C69610600B32";
            arRT[331] = "731B49743F7A8A503926";
            arRT[332] = "06CADC8572314F8BD8FD";
            arRT[333] = "35B98BD801139BE5D2BF";
            arRT[334] = "35B98BD801038BD9048F";
            arRT[335] = "E0600A6D54923A5C4126";
            arRT[336] = "C541E30A2D1610E08BB2";
            arRT[337] = "9713690833F3FBC5B29F";
            arRT[338] = "C567EB385D0690D0FBA2";
            arRT[339] = "73FB45321F262AFCA592";
            arRT[340] = "C3DD69462F723C3C1F06";
            arRT[341] = "99B9775E41AA9A402916";
            arRT[342] = "0FD76950C3BDC9138069";
            arRT[343] = "E6EABC655213DBE9945F";
            arRT[344] = "83CB5542EF820C4C2F16";
            arRT[345] = "D1AF2B789D06CADC8572";
            arRT[346] = "723C3C1F060793D9F8A3";
            arRT[347] = "0A1AA089764060EACD34";
            arRT[348] = "E16F3B486D031DA9866F";
            arRT[349] = "666A3CE5D239C183AACD";
            arRT[350] = "B94B392053D31BA5927F";
            arRT[351] = "539B2512FF06CADC8572";
            arRT[352] = "123ADCC1A6E22CAC8F76";
            arRT[353] = "636B39E4EF5E4A3C2106";
            arRT[354] = "D0703A1D84E3EBB9646F";
            arRT[355] = "424C0CEFD6FF8759C0F3";
            arRT[356] = "4690103BE20D096350B9";
            arRT[357] = "7579CB1841718FCB183D";
            arRT[358] = "D27A9C8166F5F94B98C1";
            arRT[359] = "3D3D07EED1CDED977E61";
            arRT[360] = "56AA2C15027941C3EA0D";
            arRT[361] = "635D09E6CFB3BB85725F";
            arRT[362] = "333B05F2DFA981F31A3D";
            arRT[363] = "364A0CF5E2B6CA8C7562";
            arRT[364] = "638B3522CFC2CC8C6F56";
            arRT[365] = "F0105ABDA429294B98C1";
            arRT[366] = "77F3496813E6EABC6552";
            arRT[367] = "3D3D07EED17F87D94073";
            arRT[368] = "898BC93023E3EBB9646F";
            arRT[369] = "46CA1CC5B23670002BD2";
            arRT[370] = "B2FA7C6146ADED775E41";
            arRT[371] = "212F7B88ADD7D7B9646F";
            arRT[372] = "327CFCDFC64D09A390F9";
            arRT[373] = "492193BADD77F3496813";
            arRT[374] = "5B931938E376F0406B12";
            arRT[375] = "038BD9048F931B65523F";
            arRT[376] = "D27A9C8166A22C6C4F36";
            arRT[377] = "A22A6C5136D3DBA9541F";
            arRT[378] = "575329C8F3D0703A1D84";
            arRT[379] = "DD6933208980A02A0D74";
            arRT[380] = "C969EB386106CADC8572";
            arRT[381] = "0690D0FBA2B941032A4D";
            arRT[382] = "DECABCA1863A4A10F9E6";
            arRT[383] = "262AFCA5920EAAECD1B6";
            arRT[384] = "22ACECCFB61AAAF0D9C6";
            arRT[385] = "6941B3DAFDA22C6C4F36";
            arRT[386] = "667030DB02AF37097063";
            arRT[387] = "2F3789F0E3A62A7C2512";
            arRT[388] = "828A4C3116AF37097063";
            arRT[389] = "FE28DCBFA699B9775E41";
            arRT[390] = "F39BC9F4BFD961234A6D";
            arRT[391] = "424C0CEFD6C9A1133A5D";
            arRT[392] = "1FC7796093CF57291083";
            arRT[393] = "038BD9048FD62AAC9582";
            arRT[394] = "59D9BBC8F191AFEB385D";
            arRT[395] = "327CFCDFC6E3DD89664F";
            arRT[396] = "DA2AB09986723C3C1F06";
            arRT[397] = "020CCCAF96C0E06A4DB4";
            arRT[398] = "828A4C3116EADA806956";
            arRT[399] = "8F57E9D043723A3C2106";
            arRT[400] = "8F57E9D043E22AAC9176";
            arRT[401] = "FE28DCBFA657E75542EF";
            arRT[402] = "05B95B68918D2D573E21";
            arRT[403] = "7941C3EA0D9D69F3E049";
            arRT[404] = "1DE97360C98D89E3D039";
            arRT[405] = "9F47F9E013B27C7C5F46";
            arRT[406] = "C30B99C44F339B0934FF";
            arRT[407] = "C30B99C44FEADA806956";
            arRT[408] = "52FA1C01E652FC1CFFE6";
            arRT[409] = "9070FADD44575329C8F3";
            arRT[410] = "B3BB85725F2901739ABD";
            arRT[411] = "43CB1502AF93DB6914DF";
            arRT[412] = "B3BB85725FCD89231079";
            arRT[413] = "A1AFFB082D364A0CF5E2";
            arRT[414] = "C2CC8C6F56424C0CEFD6";
            arRT[415] = "52FA1C01E6334D19F6DF";
            arRT[416] = "D31BA5927FFF8759C0F3";
            arRT[417] = "7F87D9407353DB29D49F";
            arRT[418] = "923A5C41269519EB3861";
            arRT[419] = "B27C7C5F4653AD3916FF";
            arRT[420] = "2E9E301906CA5A604936";
            arRT[421] = "C3DD69462FD62AAC9582";
            arRT[422] = "4D09A390F9F773C9E893";
            arRT[423] = "BABABC6552F773C9E893";
            arRT[424] = "962A6C554241CF9BA8CD";
            arRT[425] = "45B99BA8D122ACECCFB6";
            arRT[426] = "7EAE402916539B2512FF";
            arRT[427] = "49E96BB8E19A2A705946";
            arRT[428] = "5DE9B3A009DD69332089";
            arRT[429] = "760A4C3522238BF5E28F";
            arRT[430] = "7DFD472E1162AA2C11F6";
            arRT[431] = "A30B75620F923A5C4126";
            arRT[432] = "424A0CF1D6262AFCA592";
            arRT[433] = "123ADCC1A660608AEDD4";
            arRT[434] = "83CB5542EF2F3789F0E3";
            arRT[435] = "92BC5C3F266941B3DAFD";
            arRT[436] = "60608AEDD4F2BCBC9F86";
            arRT[437] = "65D9BBC8F11A94D0FBA2";
            arRT[438] = "A30B75620FF30DD9B69F";
            arRT[439] = "7DFD472E117EAE402916";
            arRT[440] = "E16F3B3459F30DD9B69F";
            arRT[441] = "BDBD876E51DD1DA78E71";
            arRT[442] = "93DB6914DFC71399B863";
            arRT[443] = "89FD49260F718FCB183D";
            arRT[444] = "4690103BE2718FCB183D";
            arRT[445] = "666A3CE5D2DA2AB09986";
            arRT[446] = "0921537A9D828A4C3116";
            arRT[447] = "CE2AAC9176279DE9C6AF";
            arRT[448] = "01CF5B688DCDED977E61";
            arRT[449] = "2901739ABDE3EBB9646F";
            arRT[450] = "565020CBF2D6D0A04B72";
            arRT[451] = "A599FB0831DCBADC8572";
            arRT[452] = "364A0CF5E2B6CA8C7562";
            arRT[453] = "41CF9BA8CD424A0CF1D6";
            arRT[454] = "424C0CEFD6FD0953C0A9";
            arRT[455] = "A22A6C5136E91DA9866F";
            arRT[456] = "565020CBF299A1E30A2D";
            arRT[457] = "53DB29D49FD3DBA9541F";
            arRT[458] = "238BF5E28FA981F31A3D";
            arRT[459] = "4EA82C0FF64A5AE0C9B6";
            arRT[460] = "E6F0B05B82B27C7C5F46";
            arRT[461] = "BACA907966C3DD69462F";
            arRT[462] = "139BE5D2BFA5A7CB183D";
            arRT[463] = "4FD7A99003962A6C5542";
            arRT[464] = "41CF9BA8CDA22C6C4F36";
            arRT[465] = "4541638AADA22C6C4F36";
            arRT[466] = "50F0BA9D0441CF9BA8CD";
            arRT[467] = "232BF9A4AF80A02A0D74";
            arRT[468] = "575739E4EFDF47392053";
            arRT[469] = "F39BC9F4BF77F3496813";
            arRT[470] = "760A4C35222A9AC0A996";
            arRT[471] = "2E480CEFD6A31D49260F";
            arRT[472] = "262AFCA592BDBD876E51";
            arRT[473] = "8C346C51369713690833";
            arRT[474] = "2F3789F0E3E941335A7D";
            arRT[475] = "1610E08BB265D9BBC8F1";
            arRT[476] = "F3FBC5B29F760A4C3522";
            arRT[477] = "7A8A50392665D9BBC8F1";
            arRT[478] = "AA9A402916A733791843";
            arRT[479] = "BDC9138069A630701B42";
            arRT[480] = "231DC9A68F8A04406B12";
            arRT[481] = "BDC9138069A630701B42";
            arRT[482] = "0D2DD7BEA1B0501A7D64";
            arRT[483] = "D5192B78A11AAAF0D9C6";
            arRT[484] = "6E8A4C31168929674E31";
            arRT[485] = "39C183AACD839D2906EF";
            arRT[486] = "828A4C3116B0501A7D64";
            arRT[487] = "8F57E9D043539B2512FF";
            arRT[488] = "BDC9138069E22AAC9176";
            arRT[489] = "05B95B6891DA2AB09986";
            arRT[490] = "06CADC85722901739ABD";
            arRT[491] = "8A9A2009F6D1AF2B789D";
            arRT[492] = "9F47F9E0134690103BE2";
            arRT[493] = "F2BCBC9F8601CF5B688D";
            arRT[494] = "E30BB5A24F339B0934FF";
            arRT[495] = "814FDBE80DDA2AB09986";
            arRT[496] = "238BF5E28F7939DBE811";
            arRT[497] = "BDC913806993DB6914DF";
            arRT[498] = "41CF9BA8CD212F7B88AD";
            arRT[499] = "A981F31A3D565020CBF2";

            // A new Random is created on each click. rnd.Next(500) returns 0 to 499 and
            // DateTime.Now.Millisecond returns 0 to 999, so ld ranges from 0 to 1498. Resizing the
            // tables means revisiting both this bound and the folding below, since the two are
            // tied together.
            Random rnd = new Random();
            int rndNum = rnd.Next(500);
            int ms = DateTime.Now.Millisecond;
            int ld = ms + rndNum;
            // Sums of 500 or more are brought back into range by integer division by 3. The
            // smallest, 500, gives 166 and the largest, 1498, gives 499, so idx always lies from
            // 166 to 499. For example, a rndNum of 300 and a millisecond value of 750 give an ld
            // of 1050 and an idx of 350.
            if (ld >= 500)
            {
                int idx = ld / 3;
                // The challenge and the expected reply are taken from the same index, so the check
                // passes only when the reply matches exactly the entry paired with that challenge.
                if (t1.GetTPlusQuery(arQT[idx]) == arRT[idx])
                {
                    // lblQuery is a separate label from lblErr, so a query result and the
                    // connection status can both be visible at once. The text stays until the next
                    // query overwrites it.
                    lblQuery.Text = "Query OK...";
                    lblQuery.ForeColor = System.Drawing.Color.LawnGreen;
                }
                else
                {
                    lblQuery.Text = "Query ERROR...";
                    lblQuery.ForeColor = System.Drawing.Color.Red;
                }
            }
            // Sums below 500 are used directly as the index; for example, a rndNum of 120 and a
            // millisecond value of 45 give index 165. This condition is the exact complement of
            // the one above, so exactly one of the two blocks runs on each click.
            if (ld < 500)
            {
                // Same comparison and label update as the block above, with ld itself as the index
                // instead of a third of it.
                if (t1.GetTPlusQuery(arQT[ld]) == arRT[ld])
                {
                    lblQuery.Text = "Query OK...";
                    lblQuery.ForeColor = System.Drawing.Color.LawnGreen;
                }
                else
                {
                    lblQuery.Text = "Query ERROR...";
                    lblQuery.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

    }
}
