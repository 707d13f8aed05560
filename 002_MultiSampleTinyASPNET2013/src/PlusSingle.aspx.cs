/*
 * Serves an ASP.NET Web Forms page that works with a hardware lock through a COM component. Every
 * handler first builds a fresh control object through show(), which searches for the lock using
 * the three key text boxes, then checks the component's error code before going further. A result
 * of 0 from the connect button enables the read and write panels. The drop-down lists then load a
 * chosen value into a text box, the set button writes the edited value back, and the query button
 * sends one randomly picked challenge from a table and compares the reply with the entry at the
 * same position of a second table. No lock object is kept between requests, so every postback
 * repeats the search with whatever keys the text boxes hold at that moment; ErrorShowPlus turns
 * the numeric code into a coloured message, and five buttons only redirect to sibling pages.
 */
namespace MultiSampleTiny_ASP.NET_2013_
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using TINYLib;

    /// <summary>
    /// Code-behind for the page. ASP.NET creates a new instance for every request, and the class
    /// keeps no state of its own beyond the control fields. Anything found on one postback is
    /// therefore gone on the next, which is why each handler searches for the lock again instead of
    /// reusing an earlier result.
    /// </summary>
    public class PlusSingle  : System.Web.UI.Page
    {
        /// <summary>
        /// ASP.NET assigns these protected fields to the server controls whose IDs match in the
        /// page markup. Each name must stay in step with an ID there; renaming only one side leaves
        /// the field unassigned when a handler uses it.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        /// <summary>
        /// These five buttons only redirect the browser to other pages of the sample. None of them
        /// touches the lock or the key boxes.
        /// </summary>
        protected Panel Panel1;
        protected Button btnTinySingle;
        protected Button btnHIDSingle;
        protected Button btnPlusSingle;
        protected Button btnHIDNet;
        protected Button btnPlusNet;
        /// <summary>
        /// First argument to FindFirstTPlus. show() reads it anew on every request, so editing it
        /// between clicks changes which lock, if any, the later handlers talk to.
        /// </summary>
        protected TextBox txtKey;
        /// <summary>
        /// Second argument to FindFirstTPlus. It is read on each request together with txtKey and
        /// txtSafekey2, with no trimming or checking on this page.
        /// </summary>
        protected TextBox txtSafekey1;
        /// <summary>
        /// Third argument to FindFirstTPlus. All three boxes are passed exactly as typed, empty
        /// text included.
        /// </summary>
        protected TextBox txtSafekey2;
        protected Button btnConnect;
        /// <summary>
        /// Shows the connect result written by ErrorShowPlus, and also the message btnSet_Click
        /// gives for a value that is not a whole number. Each write replaces the text and colour
        /// left by the previous one.
        /// </summary>
        protected Label lblErr;
        protected Panel pnlNext;
        /// <summary>
        /// Runs the next-lock search in btnNext_Click, whose result goes to lblErrNext rather than
        /// lblErr.
        /// </summary>
        protected Button btnNext;
        /// <summary>
        /// Output label for btnNext_Click. ErrorShowPlus colours and words it the same way it does
        /// lblErr.
        /// </summary>
        protected Label lblErrNext;
        /// <summary>
        /// Container for the read controls. Only a search that returns code 0 enables it, through
        /// ErrorShowPlus, and btnInfo_Click disables it again before each connect.
        /// </summary>
        protected Panel pnlGet;
        /// <summary>
        /// Index 1 to 7 read TPLUS_SERIALNUMBER, TPLUS_SPECIALID, TPLUS_DATAPARTITION,
        /// TPLUS_MAXNETWORKUSER, TPLUS_NETWORKUSER, TPLUS_COUNTER and TPLUS_TIMER, in that order.
        /// Index 0 reads nothing.
        /// </summary>
        protected DropDownList ddlGet;
        /// <summary>
        /// Output for ddlGet. It keeps its previous text when the lock search fails or when index 0
        /// or any index above 7 is chosen.
        /// </summary>
        protected TextBox txtGet;
        /// <summary>
        /// Container for the write controls. It is enabled and disabled on the same terms as
        /// pnlGet, always together with it.
        /// </summary>
        protected Panel pnlSet;
        /// <summary>
        /// Index 1 selects TPLUS_DATAPARTITION, 2 selects TPLUS_COUNTER and 3 selects TPLUS_TIMER,
        /// both in ddlSet_SelectedIndexChanged and in btnSet_Click. Index 0 neither reads nor
        /// writes, so the two handlers must keep the same numbering.
        /// </summary>
        protected DropDownList ddlSet;
        /// <summary>
        /// Filled with the current value when ddlSet changes and read back by btnSet_Click.
        /// Partition text is written as typed, while counter and timer text must parse as an Int32.
        /// </summary>
        protected TextBox txtSet;
        protected Button btnSet;
        /// <summary>
        /// Starts the challenge check in btnQuery_Click; its result goes only to lblQuery.
        /// </summary>
        protected Button btnQuery;
        /// <summary>
        /// Shows the query outcome: LawnGreen text when the reply matches the expected entry, Red
        /// text otherwise.
        /// </summary>
        protected Label lblQuery;

        // Helper method to display an appropriate message based on an
        // operation's return value.
        private void 
            ErrorShowPlus( Panel pnl1, Panel pnl2, string err, 
            Label lbl )
        {
            // Set text when return value is 0.
            if ( err == "0" )
            {
                // err is compared as text, so callers pass the integer code through ToString, and
                // a value such as "05" or " 0" matches no case. Code 0 is the only case that
                // writes green text and enables both panels. Every message starts with the code
                // itself, followed by a fixed Persian text, so the number stays visible to the
                // user.
                lbl.Text = 
                    err + "  قفل متصل شده است" ;
                lbl.ForeColor = Color.Green;
                // This method only ever switches the panels on. Switching them off is left to the
                // caller, which is why btnInfo_Click disables both before calling and
                // btnNext_Click does not.
                pnl1.Enabled = true;
                pnl2.Enabled = true;
            }

            // Set text when return value is 1.
            if ( err == "1" )
            {
                // Each non-zero code only rewrites the label text in red and leaves the panels in
                // whatever state the caller set. Since err holds one value, at most one of these
                // independent if blocks matches on a call.
                lbl.Text = 
                    err + " - قفل  پیدا نشد";
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 2.
            if ( err == "2" )
            {
                // Codes 2 to 12 follow the same pattern as code 1: fixed text after the number,
                // red colour, and no change to the panels.
                lbl.Text = 
                    err + " - را صحیح وارد نمایید UserKey";
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 3.
            if ( err == "3" )
            {
                lbl.Text = 
                    err + 
                    " -  را دوباره راه اندازی نمایید Tiny Service";
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 4.
            if ( err == "4" )
            {
                lbl.Text = 
                    err + " - خطا در ثبت اطلاعات روی قفل";
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 5.
            if ( err == "5" )
            {
                lbl.Text = 
                    err + " - آدرس سرور را صحیح وارد نمایید";
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 6.
            if ( err == "6" )
            {
                lbl.Text = 
                    err + " - ارتباط با سرور برقرار نشد";
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 7.
            if ( err == "7" )
            {
                lbl.Text = 
                    err + " - تعداد کاربران شبکه هماهنگ نیست";
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 8.
            if ( err == "8" )
            {
                lbl.Text = 
                    err + " - ActiveX مشکل در ";
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 9.
            if ( err == "9" )
            {
                lbl.Text = 
                    err + " - خطا در خواندن اطلاعات در شبکه";
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 10.
            if ( err == "10" )
            {
                lbl.Text = 
                    err + " - داده های قفل نا معتبر است";
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 11.
            if ( err == "11" )
            {
                lbl.Text = 
                   err + " - قفل به اشتراک گذاشته شده است"; 
                lbl.ForeColor = Color.Red;
            }

            // Set text when return value is 12.
            if ( err == "12" )
            {
                // Code 12 is the last case handled. Any other value, such as "13" or "-1", matches
                // no test, so the label keeps the text and colour it already had from markup or
                // view state.
                lbl.Text = 
                    err + " - Query مشکل در";
                lbl.ForeColor = Color.Red;
            }
        }

        protected void btnHIDSingle_Click(
            object sender, EventArgs e )
        {
            // Response.Redirect sends the browser to another page of the sample without a query
            // string, so nothing typed here is passed along.
            Response.Redirect(
                "HIDSingle.aspx" );
        }

        protected void btnPlusSingle_Click(
            object sender, EventArgs e )
        {
            // Redirects to this same page. The browser then requests it with a plain GET instead
            // of a postback, so the posted key text is dropped and the controls start from their
            // markup state.
            Response.Redirect(
                "PlusSingle.aspx" );
        }

        protected void btnHIDNet_Click(
            object sender, EventArgs e )
        {
            // Same redirect pattern as the other navigation buttons. Only the page name differs.
            Response.Redirect(
                "HIDNetwork.aspx" );
        }

        protected void btnPlusNet_Click(
            object sender, EventArgs e )
        {
            // Same redirect pattern, to the page named in the call.
            Response.Redirect(
                "PlusNetwork.aspx" );
        }

        protected void btnTinySingle_Click(
            object sender, EventArgs e )
        {
            // Same redirect pattern, to the page named in the call.
            Response.Redirect(
                "TinySingle.aspx" );
        }

        // Click event handler.
        protected void btnInfo_Click(
            object sender, EventArgs e )
        {
            // Find information.
            TinyPlusCtrl resCheck = show();

            // The error code is read straight after the search that show() runs with the current
            // keys. Converting it to a string fits ErrorShowPlus, whose cases are text, so an
            // integer 0 becomes "0".
            string err  = resCheck.GetTPlusErrorCode().ToString();
            // A failed connect closes the panels that an earlier one opened.
            pnlGet.Enabled = false;
            pnlSet.Enabled = false;
            // Writes the message to lblErr. On code 0 it re-enables the two panels just disabled,
            // so after this call the panels are open only if this search succeeded.
            ErrorShowPlus( pnlGet, pnlSet, err, lblErr );
        }

        // SelectedIndex event handler.
        protected void ddlGet_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            // Find information.
            TinyPlusCtrl resCheck = show();
            
            // Get error code.
            string err = 
                Convert.ToString( 
                resCheck.GetTPlusErrorCode() );

            // Check for the error code.
            if ( err == "0" )
            {
                // Reached only on a successful search. With any other code the handler ends
                // without touching txtGet, so the box keeps its earlier value and no message is
                // shown. Example: choosing index 3 reads TPLUS_DATAPARTITION and replaces the box
                // text with it.
                if ( ddlGet.SelectedIndex == 1 )
                {
                    // The value read is converted to text for display and overwrites the box
                    // instead of being appended. The same conversion is used for every field
                    // below.
                    txtGet.Text =
                        Convert.ToString( 
                        resCheck.GetTPlusData( 
                        EnumTPlusData.TPLUS_SERIALNUMBER ) );
                }

                // Index 2 reads TPLUS_SPECIALID from the same freshly found lock.
                if ( ddlGet.SelectedIndex == 2 )
                {
                    txtGet.Text =
                        Convert.ToString( 
                        resCheck.GetTPlusData( 
                        EnumTPlusData.TPLUS_SPECIALID ) );
                }

                // Index 3 reads the partition content, which is also what ddlSet index 1 loads for
                // editing.
                if ( ddlGet.SelectedIndex == 3 )
                {
                    txtGet.Text = 
                        Convert.ToString( 
                        resCheck.GetTPlusData( 
                        EnumTPlusData.TPLUS_DATAPARTITION ) );
                }

                // TPLUS_MAXNETWORKUSER and TPLUS_NETWORKUSER sit at indices 4 and 5 and are read
                // the same way.
                if ( ddlGet.SelectedIndex == 4 )
                {
                    txtGet.Text = 
                        Convert.ToString( 
                        resCheck.GetTPlusData( 
                        EnumTPlusData.
                        TPLUS_MAXNETWORKUSER ) );
                }

                if ( ddlGet.SelectedIndex == 5 )
                {
                    txtGet.Text = 
                        Convert.ToString( 
                        resCheck.GetTPlusData( 
                        EnumTPlusData.
                        TPLUS_NETWORKUSER ) );
                }

                // Counter and timer, at indices 6 and 7, are the two numeric fields that
                // btnSet_Click can also write.
                if ( ddlGet.SelectedIndex == 6 )
                {
                    txtGet.Text =
                        Convert.ToString( resCheck.GetTPlusData(
                        EnumTPlusData.TPLUS_COUNTER ) );
                }

                // Index 7 is the last entry handled. A higher index would leave txtGet unchanged,
                // with no message.
                if ( ddlGet.SelectedIndex == 7 )
                {
                    txtGet.Text = 
                        Convert.ToString( resCheck.GetTPlusData(
                        EnumTPlusData.TPLUS_TIMER) );
                }
            }
        }

        protected void ddlSet_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            // Find information.
            TinyPlusCtrl resCheck = show();

            // As for reading, nothing happens unless the lock is found.
            if ( resCheck.GetTPlusErrorCode() != 0 )
                return;

            // Check for partition.
            if ( ddlSet.SelectedIndex == 1 )
            {
                // Loads the current partition content so it can be edited in place before btnSet
                // is pressed. btnSet_Click writes to the same field for the same index, so the
                // numbering here must match it.
                txtSet.Text =
                    Convert.ToString(
                    resCheck.GetTPlusData(
                    EnumTPlusData.TPLUS_DATAPARTITION ) );
            }

            // Check for counter.
            if ( ddlSet.SelectedIndex == 2 )
            {
                // Shows the counter as text. btnSet_Click later parses this text back as an Int32
                // before writing.
                txtSet.Text = Convert.ToString(
                    resCheck.GetTPlusData(
                    EnumTPlusData.TPLUS_COUNTER ) );
            }

            if ( ddlSet.SelectedIndex == 3 )
            {
                // Shows the timer, handled like the counter in both this handler and btnSet_Click.
                txtSet.Text = Convert.ToString(
                    resCheck.GetTPlusData(
                    EnumTPlusData.TPLUS_TIMER ) );
            }
        }

        protected void btnSet_Click(
            object sender, EventArgs e)
        {
            // Find information.
            TinyPlusCtrl resCheck = show();

            // As for reading, nothing happens unless the lock is found.
            if ( resCheck.GetTPlusErrorCode() != 0 )
                return;

            // Check for partition.
            if ( ddlSet.SelectedIndex == 1 )
            {
                // The partition takes the text unchanged and is written before the number check
                // below. For index 1, a non-numeric entry is therefore still stored and no error
                // text appears.
                resCheck.SetTPlusData( 
                    EnumTPlusData.TPLUS_DATAPARTITION, 
                    txtSet.Text );
            }

            // Counter and timer take a whole number within Int32. Other text writes nothing and
            // is reported on lblErr.
            int value;
            // For index 1 the parse result does not matter, because the second condition is false.
            // For index 0 the parse also runs, but nothing further down writes anything. Example:
            // with index 2 and text "12x", TryParse fails, the message appears and the method
            // returns before any write; with "-7" it succeeds and value is -7.
            if ( !int.TryParse( txtSet.Text, out value ) && 
                ddlSet.SelectedIndex > 1 )
            {
                // This message replaces any connection result shown on lblErr. A later connect or
                // successful ErrorShowPlus call overwrites it again.
                lblErr.Text = "مقدار را صحیح وارد نمایید";
                lblErr.ForeColor = Color.Red;
                return;
            }

            // Check for counter.
            if ( ddlSet.SelectedIndex == 2 )
            {
                // value holds the parsed number here. It is 0 after a failed parse for index 0 or
                // 1, but neither of those indices reaches these writes.
                resCheck.SetTPlusData( 
                    EnumTPlusData.TPLUS_COUNTER, 
                    value );
            }

            if ( ddlSet.SelectedIndex == 3 )
            {
                // The timer is written with the same parsed value. No result of SetTPlusData is
                // read, so a write that goes through changes nothing visible on the page.
                resCheck.SetTPlusData( 
                    EnumTPlusData.TPLUS_TIMER, 
                    value );
            }
        }

        protected void btnQuery_Click(
            object sender, EventArgs e)
        {
            // Find information.
            TinyPlusCtrl resCheck = show();

            // Two parallel tables. An entry of strOutQuery is sent to the lock as a challenge, and
            // the reply must equal the entry at the same index of strInQuery, so the tables must
            // stay aligned row by row; inserting or removing one line shifts every later pair. The
            // index computed below reaches at most 499, so each table needs at least 500 entries.
            string[] strOutQuery = new string[]{ 
                "5F5319C4E3DE568CAB56",
                "95D75F7A196FF71D38E7",
                "B7B3711C3B3632F09FBA",
                "4CCC1635D0BAB2681732",
                "4AD21433DEE262AC4B76",
                "65572FCAE93F33F9A443",
                "4BD31530DF2612E08FAA",
                "B3337D18C7D24280AF4A",
                "50C40E2DC8390783AE4D",
                "767230DFFA8CCC567510",
                "73333DD8873632F09FBA", 
                "712F3BE685FF33B96403",
                "7F3339E483F12FBB6605",
                "66C61635D0E977B35E7D",
                "7A42C4E38EFDBF476201",
                "0537CFEA8987B3416C0B",
                "687032D1FCD0709AB964",
                "6B7335D0FF80C04A6914",
                "4AD21433DEEB63994463",
                "0E52C8F7928CCC567510",
                "0C4CD6F5908BD355701F",
                "73333DD887FE76AC4B76",
                "7840C2E18CE363AD4877",
                "46B2002FCA918F5B0625",
                "6E7228D7F284B44E6D08",
                "1F13D984A39A8264032E",
                "1907E38EADF232BC5B06",
                "3F33F9A443F773B15C7B",
                "2713E18CAB988062012C",
                "0A52D4F39EADF55D7827",
                "2020EA89B4CD4F97B251",
                "0537CFEA89ADAF771231",
                "7A42C4E38E42C20C2BD6",
                "2830F291BCABB375103F",
                "3537FF9AB99F93590423",
                "0040CAE994B0307A19C4",
                "3F33F9A443B12F7B26C5",
                "3E32F8A742BE327827C2",
                "3C36EC8BB6BB030520CF",
                "380082A14C52F21C3BE6",
                "E577AFBE5DA8B072113C",
                "F672B05F7A675321CCEB",
                "E262AC4B7683C34D6817",
                "5F5319C4E34CCC1635D0",
                "EE72A857728ED2487712",
                "E363AD48776A6218C7E2",
                "EB73B5507F687032D1FC",
                "E060AA49740434CEED88",
                "EB73B5507F767230DFFA",
                "F672B05F7A6D6F37D2F1",
                "46B2002FCA5B4325C0EF",
                "F333BD58074BD31530DF",
                "FBC345600F7F3339E483",
                "FBC345600F0632C0EF8A",
                "EE72A857720537CFEA89",
                "F773B15C7B45B70F2AC9",
                "EA72B4537E0343CDE897",
                "F232BC5B060343CDE897",
                "8AD254731E5A4224C3EE",
                "8CCC5675100850D2F19C",
                "97D3517C1B62622CCBF6",
                "96D2507F1A2F33E994B3",
                "95D75F7A197B772BD6F5",
                "FAC244630E0537CFEA89",
                "90F05A79246D6F37D2F1",
                "A692600F2A3232FC9B46",
                "E870B2517C1907E38EAD",
                "A692600F2A2323ED88B7",
                "C0408AA9542222EC8BB6",
                "A1AF6B1635712F3BE685",
                "ACAC7615302B33F590BF",
                "AAB274133E2830F291BC",
                "FBC345600F2937F39EBD",
                "B7B3711C3B3434FE9DB8",
                "B7B3711C3B3537FF9AB9",
                "B12F7B26C5312FFBA645",
                "B0307A19C4312FFBA645",
                "BA020423CE1753D1FC9B",
                "BDFF0722C12937F39EBD",
                "A3A36D083754BC0221CC",
                "45B70F2AC96F7329D4F3",
                "40C00A29D4C14F8BB655",
                "ABB375103FC054FE9DB8",
                "4AD21433DECB5395B05F",
                "56D2103FDA2612E08FAA",
                "4AD21433DED3739DB867",
                "67CF1530DFD4549EBD58",
                "57D3113CDBD0709AB964",
                "40C00A29D4D14F9B4665",
                "5F5319C4E3C3438DA857",
                "B6B2701F3ADB43A5406F",
                "85B74F6A09E454AE4D68",
                "665220CFEAE262AC4B76",
                "CC4C96B550D2729CBB66",
                "6FF71D38E73A0284A34E",
                "6B7335D0FFEA72B4537E",
                "6D6F37D2F1C5378FAA49",
                "6B7335D0FF8252B05F7A",
                "81CF4B7615F773B15C7B",
                "F96BB75271DB43A5406F",
                "72323CDB86FBC345600F",
                "7F3339E483F474BE5D78",
                "7B43C5E08FD63E84A34E",
                "6B7335D0FF9C7C660520",
                "52F21C3BE686B2406F0A",
                "74743EDDF880C04A6914",
                "0242CCEB9680C04A6914",
                "5F5319C4E3FE32B86702",
                "0B53D5F09FFAC244630E",
                "1652D0FF9AE557AF4A69",
                "1E56CCEB9690F05A7924",
                "1070DAF9A491C34F6A09",
                "2830F291BC9C7C660520",
                "1F13D984A382C24C6B16",
                "3E32F8A742E870B2517C",
                "0E52C8F7929987630E2D",
                "2517EF8AA9F12FBB6605",
                "2020EA89B4A4946E0D28",
                "4DCF1732D1AEB2681732",
                "2F33E994B389D7537E1D",
                "1242C0EF8AA8B072113C",
                "3733F19CBBB6B2701F3A",
                "0733C1EC8B9D7F670221",
                "2517EF8AA9A793610C2B",
                "3E32F8A742B3337D18C7",
                "3F33F9A443BDFF0722C1",
                "264ED4F39EE55793BE5D",
                "3F33F9A443B8000221CC",
                "C73381AC4B43C30D28D7",
                "2C74DAF9A443C30D28D7",
                "1557DFFA99D75391BC5B",
                "CD4F97B2514AD21433DE",
                "3717E782A1BE327827C2",
                "CD4F97B251BA020423CE",
                "D4549EBD5855D71F3AD9",
                "D65290BF5AB8000221CC",
                "EA72B4537EACAC761530",
                "D0709AB9645E5218C7E2",
                "F474BE5D7848D01231DC",
                "C252F09FBA594723CEED",
                "2937F39EBD65572FCAE9",
                "DF578DA857675321CCEB",
                "E262AC4B76616F2BD6F5",
                "5B4325C0EFCB5395B05F",
                "ED679B46653733F19CBB",
                "C63280AF4A687032D1FC",
                "EA72B4537E777331DCFB",
                "F030BA590474743EDDF8",
                "F064AE4D6865572FCAE9",
                "FF33B9640366CE1433DE",
                "FE32B867027F3339E483",
                "FE32B867020632C0EF8A",
                "FD77AB56757947C3EE8D",
                "ED6FB752710242CCEB96",
                "81CF4B76150242CCEB96",
                "82C24C6B16FBC345600F",
                "A692600F2A72323CDB86",
                "1143CFEA890A52D4F39E",
                "88D052711C675321CCEB",
                "90F05A79248DCF577211",
                "918F5B06256A7234D3FE",
                "918F5B06251F57CDE897",
                "81CF4B76151B03E580AF",
                "82C24C6B16767230DFFA",
                "A692600F2A0A52D4F39E",
                "F474BE5D782414EE8DA8",
                "A0A06A09341454DEFD98",
                "FA72AA49742323ED88B7",
                "CC4C96B5502D2FF792B1",
                "ACAC7615300537CFEA89",
                "918F5B06253733F19CBB",
                "AAB274133E3733F19CBB",
                "9DD54D6817CE5288B752",
                "B0307A19C42323ED88B7",
                "BB030520CF264ED4F39E",
                "BE327827C2380082A14C",
                "BA020423CE3B0385A04F",
                "B8000221CC50F01A39E4",
                "44B40E2DC8C0408AA954",
                "45B70F2AC91F13D984A3",
                "ED6FB75271BB030520CF",
                "584022C1ECCD4F97B251",
                "F672B05F7AC95793BE5D",
                "48D01231DCC95793BE5D",
                "55D71F3AD93F33F9A443",
                "55D71F3AD9D0709AB964",
                "514F1BC6E5DA42A4436E",
                "5C3C26C5E0C0408AA954",
                "43C30D28D73733F19CBB",
                "65572FCAE9E454AE4D68",
                "675321CCEBE060AA4974",
                "64542ECDE8E363AD4877",
                "60602AC9F4E363AD4877",
                "FCBC466500C4348EAD48",
                "767230DFFADA42A4436E",
                "6B7335D0FFEA72B4537E",
                "594723CEEDF232BC5B06",
                "75773FDAF9F577BF5A79",
                "B5B77F1A39FCBC466500",
                "712F3BE685FDBF476201",
                "2F33E994B3FBC345600F",
                "7947C3EE8DD75391BC5B",
                "514F1BC6E582C24C6B16",
                "5F5319C4E3F232BC5B06",
                "765626C5E0DD3FA74261",
                "0A52D4F39E2A32F493BE",
                "01533FDAF994D45E7D18",
                "7F3339E48388D052711C",
                "1753D1FC9B96D2507F1A",
                "110FDB86A590F05A7924",
                "6E7228D7F2F96BB75271",
                "1E12D887A290F05A7924",
                "1E12D887A2E977B35E7D",
                "2612E08FAA80C04A6914",
                "2414EE8DA8A0A06A0934",
                "0850D2F19CA1AF6B1635",
                "212FEB96B5AEB2681732",
                "3A32E897B29C7C660520",
                "7B43C5E08FB6B2701F3A",
                "2937F39EBD86B2406F0A",
                "3733F19CBBB7B3711C3B",
                "3232FC9B46B5B77F1A39",
                "1B03E580AFA1AF6B1635",
                "3CFC86A540BB030520CF",
                "3DFF87A241BCFC0625C0",
                "2323ED88B7BB030520CF",
                "C73381AC4B44B40E2DC8",
                "C14F8BB65540C00A29D4",
                "C3438DA8579E92580722",
                "3232FC9B464CCC1635D0",
                "C153FF9AB9C73381AC4B",
                "B8000221CC49D7133EDD",
                "0B53D5F09F52F21C3BE6",
                "C63280AF4A52C2002FCA",
                "390783AE4DA1D35F7A19",
                "D14F9B46655A4224C3EE",
                "EB73B5507F46B2002FCA",
                "D840A2416C777331DCFB",
                "E753A14C6BB4B47E1D38",
                "E363AD487762622CCBF6",
                "70303AD9841070DAF9A4",
                "0850D2F19CB907032ECD",
                "EA72B4537E6D671BC6E5",
                "3B0385A04F6A7234D3FE",
                "D14F9B466545B70F2AC9",
                "F45CA2416C777331DCFB",
                "F577BF5A7964542ECDE8",
                "F232BC5B0675773FDAF9",
                "D84C96B5507840C2E18C",
                "C85092B15C67CF1530DF",
                "EA72B4537E0242CCEB96",
                "D3739DB867FDBF476201",
                "E870B2517C0F53C9F493",
                "80C04A69140F53C9F493",
                "F030BA59040A52D4F39E",
                "DA42A4436EB7B3711C3B",
                "FE32B867020957D3FE9D",
                "ADAF7712311557DFFA99",
                "97D3517C1B62622CCBF6",
                "81CF4B7615110FDB86A5",
                "9A8264032E1CFCE685A0",
                "918F5B06252713E18CAB",
                "F577BF5A790D4FD7F291",
                "8AD254731E2713E18CAB",
                "A0A06A0934712F3BE685",
                "F232BC5B062C2CF695B0",
                "AAB274133E60602AC9F4",
                "90F05A79242A32F493BE",
                "2414EE8DA81272DCFBA6",
                "AAB274133E0537CFEA89",
                "B2327C1BC63537FF9AB9",
                "A692600F2A3E32F8A742",
                "C0408AA9540A52D4F39E",
                "BDFF0722C1380082A14C",
                "5F5319C4E33A0284A34E",
                "96D2507F1A390783AE4D",
                "42C20C2BD6C3438DA857",
                "41CF0B36D5C0408AA954",
                "B2327C1BC6C0408AA954",
                "9B8365002FC85092B15C",
                "B0A2600F2A43C30D28D7",
                "BF337924C3D5579FBA59",
                "B0A46E0D28C82C86A540",
                "50F01A39E42C2CF695B0",
                "46B2002FCADE52984762",
                "5CD40A29D4DC3CA64560",
                "665220CFEAE557AF4A69",
                "665220CFEAD947A34E6D",
                "48D01231DC312FFBA645",
                "616F2BD6F5E363AD4877",
                "014FCBF69581CF4B7615",
                "E262AC4B761652D0FF9A",
                "4557731E3D2830F291BC",
                "E363AD4877F474BE5D78",
                "777331DCFB110FDB86A5",
                "72323CDB86F030BA5904",
                "712F3BE685FCBC466500",
                "70303AD984FF77AD4877",
                "9AD2487712CB5395B05F",
                "4BD31530DF86B2406F0A",
                "0242CCEB96D4549EBD58",
                "014FCBF69583C34D6817",
                "0040CAE9948ED2487712",
                "5B4325C0EFF333BD5807",
                "0850D2F19C94D45E7D18",
                "0B53D5F09FCF5389B453",
                "1652D0FF9A97D3517C1B",
                "1557DFFA9985B74F6A09",
                "1CFCE685A09E92580722",
                "1E56CCEB96FB77AB5675",
                "110FDB86A59B8365002F",
                "1800E281ACA4946E0D28",
                "72323CDB868DCF577211",
                "4ED20837D2A2A26C0B36",
                "70303AD984A3A36D0837",
                "110FDB86A5A88C660520",
                "173FC5E08F87B3416C0B",
                "3537FF9AB91557DFFA99",
                "75773FDAF9B2327C1BC6",
                "3030FA9944DC3CA64560",
                "312FFBA645BE327827C2",
                "312FFBA645FBC345600F",
                "2B33F590BFBDFF0722C1",
                "3A0284A34EBB030520CF",
                "DC3CA6456046B2002FCA",
                "1272DCFBA643C30D28D7",
                "3434FE9DB84ED20837D2",
                "CC4C96B55048D01231DC",
                "E652A04F6AB3337D18C7",
                "1652D0FF9A4BD31530DF",
                "CA5294B35EE557AF4A69",
                "D0709AB9646A7234D3FE",
                "7E3238E782514F1BC6E5",
                "DF5399446343C30D28D7",
                "DF5399446340C00A29D4",
                "DB43A5406F5C3C26C5E0",
                "C054FE9DB865572FCAE9",
                "E652A04F6A63632DC8F7",
                "CD67FBA64555D71F3AD9",
                "E363AD48775E5218C7E2",
                "390783AE4DFDBF476201",
                "D43C82A14C5A4224C3EE",
                "82C24C6B16777331DCFB",
                "1E12D887A270303AD984",
                "F333BD5807ED6FB75271",
                "F12FBB66057E3238E782",
                "FDBF47620156D2103FDA",
                "FAC244630E7B43C5E08F",
                "E16FAB56757947C3EE8D",
                "9E9258072254D41E3DD8",
                "EC769CBB660343CDE897",
                "83C34D68177E3238E782",
                "DC3CA645600D4FD7F291",
                "A0A06A0934082CC6E580",
                "CB5395B05F2020EA89B4",
                "ADAF771231B2327C1BC6",
                "95D75F7A190733C1EC8B",
                "9F93590423110FDB86A5",
                "9C7C6605201F13D984A3",
                "A8B072113C1800E281AC",
                "8ED24877121454DEFD98",
                "9987630E2D2323ED88B7",
                "A3A36D08372414EE8DA8",
                "AEB26817322E32E897B2",
                "93F35D78272D2FF792B1",
                "ABB375103F2B23D984A3",
                "C63280AF4A1E12D887A2",
                "A8B072113C3232FC9B46",
                "3C36EC8BB62020EA89B4",
                "BE327827C285B74F6A09",
                "BCFC0625C0380082A14C",
                "A1AF6B16353C34EA89B4",
                "BDFF0722C1C73381AC4B",
                "44B40E2DC8C63280AF4A",
                "A2D2507F1AC5378FAA49",
                "40C00A29D4C3438DA857",
                "9C7C660520CD4F97B251",
                "4CCC1635D03030FA9944",
                "A692600F2ACB5395B05F",
                "57D3113CDB3B0385A04F",
                "4BE37924C37E3238E782",
                "55D71F3AD9D4549EBD58",
                "88AC4665002A32F493BE",
                "5E5218C7E2D84C96B550",
                "4DCF1732D1CA5294B35E",
                "64542ECDE8CD4F97B251",
                "B5B77F1A39E262AC4B76",
                "62622CCBF6DE52984762",
                "6C6C36D5F0E262AC4B76",
                "694B27C2E1D43C82A14C",
                "50F01A39E4F474BE5D78",
                "ADAF771231C4348EAD48",
                "92F25C7B26C2428CAB56",
                "40C00A29D40E52C8F792",
                "FB73A95473312FFBA645",
                "BDFF0722C11907E38EAD",
                "8AD254731EFDBF476201",
                "6D6F37D2F1FBC345600F",
                "6C6C36D5F09A8264032E",
                "0242CCEB967C3CC6E580",
                "0242CCEB968CCC567510",
                "694B27C2E18F17BD5807",
                "0F53C9F493D840A2416C",
                "1454DEFD9897D3517C1B",
                "1753D1FC9B87B3416C0B",
                "1272DCFBA63DFF87A241",
                "0040CAE99490F05A7924",
                "0040CAE9949A8264032E",
                "1CFCE685A09D7F670221",
                "0B53D5F09FA692600F2A",
                "2323ED88B7A4946E0D28",
                "B3337D18C7F030BA5904",
                "2323ED88B747B3012CCB",
                "212FEB96B5AEB2681732",
                "2D2FF792B1ADAF771231",
                "1CFCE685A0A9B7731E3D",
                "0343CDE897B2327C1BC6",
                "3232FC9B46B0307A19C4",
                "5C3C26C5E0BF337924C3",
                "3DFF87A24189D7537E1D",
                "264ED4F39EBA020423CE",
                "390783AE4D0E52C8F792",
                "C73381AC4B46B2002FCA",
                "2A22D887A246B2002FCA",
                "CE5288B75241CF0B36D5",
                "CF5389B4534DCF1732D1",
                "765E24C3EE83C34D6817",
                "CB63F9A4434AD21433DE",
                "D75391BC5B57D3113CDB",
                "EE72A8577253F31D38E7",
                "E870B2517C0C4CD6F590",
                "D3739DB8675C3C26C5E0",
                "2C2CF695B05E5218C7E2",
                "DC3CA645605B4325C0EF",
                "F333BD580762622CCBF6",
                "DD3FA7426164542ECDE8",
                "5B4325C0EF7D3FC7E281",
                "EF73A9547361D31F3AD9",
                "D3739DB867697733DEFD",
                "E870B2517C765E24C3EE",
                "E16FABBA59697733DEFD",
                "2830F291BC0850D2F19C",
                "F030BA59041652D0FF9A",
                "F367A34E6D110FDB86A5",
                "95D75F7A19110FDB86A5",
                "9E925807228AD254731E",
                "84B44E6D086C6C36D5F0",
                "98CC56751055C7032ECD",
                "81CF4B76151800E281AC",
                "A4946E0D282020EA89B4",
                "A5976F0A292517EF8AA9",
                "AFB3691433082238E782",
                "AEB26817322E32E897B2",
                "41CF0B36D52C2CF695B0",
                "ADAF7712313733F19CBB",
                "4CCC1635D01347C3EE8D",
                "A5976F0A293434FE9DB8",
                "B0307A19C43030FA9944",
                "53F31D38E72414EE8DA8",
                "99CB5772113A0284A34E",
                "3537FF9AB93DFF87A241",
                "AAB274133E390783AE4D",
                "43C30D28D72D27DB86A5",
                "42C20C2BD6CE5288B752",
                "41CF0B36D5CD4F97B251",
                "40547E1D38CD4F97B251",
                "4BD31530DF41CF0B36D5",
                "60602AC9F43B0385A04F",
                "BCB46A0934D2729CBB66",
                "50F01A39E4C63280AF4A",
                "EE72A85772DA42A4436E",
                "B9AB771231D947A34E6D",
                "5E5218C7E22830F291BC",
                "66C61635D0E652A04F6A",
                "62622CCBF6E454AE4D68",
                "65572FCAE9EF73A95473",
                "63632DC8F7EE72A85772",
                "6A7234D3FEEF73A95473",
                "5A4224C3EEF672B05F7A",
                "777331DCFBF577BF5A79",
                "594723CEEDD1438FAA49",
                "777331DCFBF577BF5A79",
                "584022C1ECEB73B5507F",
                "7F3339E483CA5294B35E",
                "786C36D5F0E44C92B15C",
                "54D41E3DD8F9C7436E0D",
                "6C6C36D5F0EB73B5507F",
                "0242CCEB9683C34D6817",
                "777331DCFB8CCC567510",
                "0F53C9F4938AD254731E",
                "7E3238E782A4946E0D28",
                "7A42C4E38EF12FBB6605",
                "1272DCFBA695D75F7A19",
                "7D3FC7E28181CF4B7615",
                "1373DDF8A790F05A7924",
                "014FCBF6958AD254731E",
                "53F31D38E79BD3497413",
                "777331DCFBF030BA5904",
                "41CF0B36D5A1AF6B1635",
                "2414EE8DA8A5976F0A29",
            
            };

            // Expected replies, matched to strOutQuery by position. A query counts as OK only on
            // an exact string match, which for == on strings is ordinal and case-sensitive.
            string[] strInQuery = new string[]{ 
                "B5B90B5881EB6B291083",
                "4690103BE2F787F5E28F",
                "7D89D34029E7F3B95883",
                "A22A6C51364A4A0CF5E2",
                "9A2A705946AF37097063",
                "1610E08BB215196BB8E1",
                "50F0BA9D04D7D3A94873",
                "43CB1502AF8B03496813",
                "35D193BADDC3DD69462F",
                "2733F998C3E22AAC9176",
                "03CBD5C26FE7F3B95883",
                "51AFABF81D5519ABF821",
                "D5192B78A1D1AF2B789D",
                "8C346C5136730D59361F",
                "8A9A2009F6723C3C1F06",
                "B6F080AB528D89E3D039",
                "FDFDC7AE91731B49743F",
                "30509AFDE4438B1944CF",
                "9A2A70594669E98BD801",
                "D62AAC9582E22AAC9176",
                "62AA2C11F610F07A5DC4",
                "03CBD5C26FCB4B097063",
                "ED2DB79E8173FB45321F",
                "F773C9E893F10F4B98BD",
                "F60ACCB5A20921537A9D",
                "F5F94B98C1EADA806956",
                "E3DD89664FBF871980B3",
                "15196BB8E13DC99300E9",
                "ED2943B0994D6D17FEE1",
                "5AAA30190635853522CF",
                "E3EBB9646FA22C6C4F36",
                "B6F080AB52424C0CEFD6",
                "8A9A2009F64FD7A99003",
                "BDBD876E51F0105ABDA4",
                "E6F0B05B827579CB1841",
                "C30B99C44F53DB29D49F",
                "15196BB8E111AF6BB8DD",
                "C6CA9C453246CA1CC5B2",
                "898BC9302300A0AA8DF4",
                "ADED775E415FC7B9A0D3",
                "963060771E3D3D07EED1",
                "A733791843ADE9037059",
                "AF37097063539B2512FF",
                "B5B90B5881A22A6C5136",
                "760A4C352256AA2C1502",
                "73FB45321FFAFAFCA592",
                "B0501A7D64FDFDC7AE91",
                "A32B79242F89A1D3FA1D",
                "B0501A7D642733F998C3",
                "A733791843020CCCAF96",
                "F773C9E89360608AEDD4",
                "83CB5542EF50F0BA9D04",
                "C0E06A4DB4D5192B78A1",
                "C0E06A4DB4B7F389A853",
                "760A4C3522B6F080AB52",
                "3DC99300E9F670C0EB92",
                "FA8AD0B9A6D31BA5927F",
                "BF871980B3D31BA5927F",
                "DA2AB09986AA9A402916",
                "E22AAC9176DD1DA78E71",
                "9D69F3E0492F3789F0E3",
                "47931938E325197B88B1",
                "4690103BE25B57BBC8ED",
                "0A1AA08976B6F080AB52",
                "339B0934FF020CCCAF96",
                "575329C8F37F87D94073",
                "7DFD472E11E3DD89664F",
                "575329C8F3B3BB85725F",
                "830B59840F6F77C93023",
                "212F7B88AD51AFABF81D",
                "C2CA8C71567090DA3D24",
                "BACA907966BDBD876E51",
                "C0E06A4DB4B3CD99765F",
                "7D89D3402999A1E30A2D",
                "7D89D34029E6F0B05B82",
                "11AF6BB8DD91AFEB385D",
                "53DB29D49F91AFEB385D",
                "CA5A6049361DE97360C9",
                "327CFCDFC6B3CD99765F",
                "333B05F2DF1939F7DEC1",
                "F670C0EB92E5D93B4871",
                "038BD9048FC14F1B284D",
                "F0105ABDA4C541E30A2D",
                "9A2A705946D0703A1D84",
                "0793D9F8A3D7D3A94873",
                "9A2A705946A30B75620F",
                "3CDCBA9D04B941032A4D",
                "DD69332089731B49743F",
                "038BD9048FB14F0B587D",
                "B5B90B5881931B65523F",
                "677339D803E0600A6D54",
                "3670002BD2E941335A7D",
                "1713E988B3AF37097063",
                "22AAECD1B6DF47392053",
                "F787F5E28F4A5AE0C9B6",
                "30509AFDE4FA8AD0B9A6",
                "020CCCAF9676F0406B12",
                "30509AFDE43B13791843",
                "01CF5B688D3DC99300E9",
                "6E084C2F16E0600A6D54",
                "3F87990033C0E06A4DB4",
                "D5192B78A1D961234A6D",
                "4060EACD341E4EE0C9B6",
                "30509AFDE4D27A9C8166",
                "5FC7B9A0D337730928D3",
                "5961A3CAED438B1944CF",
                "8F57E9D043438B1944CF",
                "B5B90B588186CA5C05F2",
                "9070FADD440A1AA08976",
                "C71399B8639610600B32",
                "AB6BE9D043339B0934FF",
                "B31B89B47F4A84002BD2",
                "BDBD876E51D27A9C8166",
                "F5F94B98C10FD76950C3",
                "C6CA9C45327DFD472E11",
                "D62AAC9582635D09E6CF",
                "D6D0A04B72D1AF2B789D",
                "E3EBB9646F2901739ABD",
                "22ACECCFB6364A0CF5E2",
                "25197B88B153AD3916FF",
                "CB0389A8533D3D07EED1",
                "FD0953C0A9677339D803",
                "0D096350B952FC1CFFE6",
                "D6D0A04B726DA9C33019",
                "C6CA9C453243CB1502AF",
                "15196BB8E1327CFCDFC6",
                "2E9E301906772D79563F",
                "15196BB8E12DEDF7DEC1",
                "4D09A390F9139BE5D2BF",
                "E71789B47F139BE5D2BF",
                "C61090BB625DE9B3A009",
                "A22C6C4F369A2A705946",
                "BCE49C7F6646CA1CC5B2",
                "A22C6C4F36CA5A604936",
                "B941032A4D0690D0FBA2",
                "87135978232DEDF7DEC1",
                "FA8AD0B9A6C2CA8C7156",
                "731B49743F262AFCA592",
                "D961234A6D1D9DE7CEB1",
                "7B13B95883231DC9A68F",
                "B3CD99765F1610E08BB2",
                "A72765523FADE9037059",
                "AF37097063616FBBC8ED",
                "60608AEDD4D0703A1D84",
                "E5670B587DFD0953C0A9",
                "77F3496813FDFDC7AE91",
                "FA8AD0B9A6BDC9138069",
                "93DB6914DF5961A3CAED",
                "D571335A7D1610E08BB2",
                "5519ABF8216E1E705946",
                "86CA5C05F2D5192B78A1",
                "86CA5C05F2B7F389A853",
                "D5573B486D031DA9866F",
                "820C4C2F168F57E9D043",
                "01CF5B688D8F57E9D043",
                "0FD76950C3C0E06A4DB4",
                "575329C8F33F87990033",
                "CA0480AB525AAA301906",
                "5D9D270EF1ADE9037059",
                "339B0934FF62AC2C0FF6",
                "F10F4B98BD7A8A503926",
                "F10F4B98BDE727A5927F",
                "01CF5B688DA0A0CA2D14",
                "0FD76950C32733F998C3",
                "575329C8F35AAA301906",
                "D961234A6DA981F31A3D",
                "636B39E4EF7941C3EA0D",
                "991979242FB3BB85725F",
                "22AAECD1B6C2CC8C6F56",
                "C2CA8C7156B6F080AB52",
                "F10F4B98BDFD0953C0A9",
                "BACA907966FD0953C0A9",
                "65A52512FF962A6C5542",
                "53DB29D49FB3BB85725F",
                "00A0AA8DF42E9E301906",
                "46CA1CC5B2ADED775E41",
                "CA5A60493680A02A0D74",
                "2DEDF7DEC1F39BC9F4BF",
                "492193BADD830B59840F",
                "F670C0EB92F5F94B98C1",
                "820C4C2F1600A0AA8DF4",
                "0D2DD7BEA1A22C6C4F36",
                "A733791843932D79563F",
                "1D9DE7CEB1932D79563F",
                "0690D0FBA215196BB8E1",
                "0690D0FBA2731B49743F",
                "314F8BD8FD2A9AC0A996",
                "923A5C4126830B59840F",
                "139BE5D2BFFD0953C0A9",
                "1610E08BB2E941335A7D",
                "ADE9037059A32B79242F",
                "6941B3DAFD73FB45321F",
                "232BF9A4AF73FB45321F",
                "F2BABCA186C9A1133A5D",
                "2733F998C32A9AC0A996",
                "30509AFDE4FA8AD0B9A6",
                "231DC9A68FBF871980B3",
                "2630F09BC2A630701B42",
                "667030DB02F2BABCA186",
                "51AFABF81D723C3C1F06",
                "25197B88B1C0E06A4DB4",
                "031DA9866F5DE9B3A009",
                "314F8BD8FD0FD76950C3",
                "B5B90B5881BF871980B3",
                "7CA45C412692BC5C3F26",
                "5AAA3019063A4A10F9E6",
                "BA14F09BC2F9C1436A8D",
                "D5192B78A15D9D270EF1",
                "1DE97360C947931938E3",
                "718FCB183D339B0934FF",
                "F60ACCB5A26E084C2F16",
                "E6EABC6552339B0934FF",
                "E6EABC6552730D59361F",
                "D7D3A94873438B1944CF",
                "A981F31A3D636B39E4EF",
                "DD1DA78E71212F7B88AD",
                "A1AFFB082D364A0CF5E2",
                "CACA8C7562D27A9C8166",
                "4060EACD34677339D803",
                "B3CD99765F37730928D3",
                "FD0953C0A97D89D34029",
                "7F87D94073667030DB02",
                "A0A0CA2D14212F7B88AD",
                "32FAFCE1C600A0AA8DF4",
                "B27C7C5F46B2FA7C6146",
                "B3BB85725F00A0AA8DF4",
                "4D09A390F9492193BADD",
                "C14F1B284D038BD9048F",
                "931B65523F666A3CE5D2",
                "7F87D94073A22A6C5136",
                "7A14B05B824D09A390F9",
                "2DEDF7DEC113ADF9D6BF",
                "9070FADD445FC7B9A0D3",
                "77F34968130B83C9E893",
                "C3DD69462F5A94103BE2",
                "B14F0B587DAA9A402916",
                "B0501A7D64F773C9E893",
                "8D2D573E21BDC9138069",
                "2DE983F0D91921638AAD",
                "73FB45321F2F3789F0E3",
                "13DBE9945FB31B89B47F",
                "DD1DA78E7143DDE9C6AF",
                "FA8AD0B9A665678BD8FD",
                "80A02A0D747A8A503926",
                "B14F0B587DF670C0EB92",
                "7919573E21BDC9138069",
                "A630701B426941B3DAFD",
                "BF871980B32630F09BC2",
                "0EAAECD1B6ED2DB79E81",
                "9D1D674E313CDCBA9D04",
                "FA8AD0B9A68F57E9D043",
                "A30B75620F723C3C1F06",
                "7DFD472E1105B95B6891",
                "438B1944CF05B95B6891",
                "93DB6914DF5AAA301906",
                "2A9AC0A9967D89D34029",
                "86CA5C05F2D32DB9967F",
                "424C0CEFD6C61090BB62",
                "9D69F3E0492F3789F0E3",
                "01CF5B688D718FCB183D",
                "EADA80695652FA1C01E6",
                "F10F4B98BDED2943B099",
                "A630701B42E22CAC8F76",
                "DA2AB09986ED2943B099",
                "636B39E4EF51AFABF81D",
                "BF871980B3424A0CF1D6",
                "BACA907966232BF9A4AF",
                "339B0934FF3A4A10F9E6",
                "A981F31A3D9F47F9E013",
                "BACA907966B6F080AB52",
                "FF8759C0F3E6F0B05B82",
                "575329C8F3C6CA9C4532",
                "830B59840F5AAA301906",
                "327CFCDFC6ADED775E41",
                "B5B90B58814A5AE0C9B6",
                "47931938E3C3DD69462F",
                "4FD7A99003931B65523F",
                "41CF9BA8CD830B59840F",
                "FF8759C0F3830B59840F",
                "20204AAD949D1D674E31",
                "696329C8F3139BE5D2BF",
                "9519EB38618610507B22",
                "1531739ABD1E4AFCE1C6",
                "F39BC9F4BF424A0CF1D6",
                "F773C9E893A62A7C2512",
                "F777D9048F123ADCC1A6",
                "1713E988B39610600B32",
                "1713E988B3A31D49260F",
                "1D9DE7CEB191AFEB385D",
                "616FBBC8ED73FB45321F",
                "814FDBE80D01CF5B688D",
                "AF37097063C71399B863",
                "172D19F6DFBDBD876E51",
                "73FB45321FD961234A6D",
                "BDC9138069718FCB183D",
                "3F8799003393DB6914DF",
                "51AFABF81DF2BABCA186",
                "13DBE9945F870745321F",
                "6AAA2C1502D0703A1D84",
                "50F0BA9D0437730928D3",
                "8F57E9D043B941032A4D",
                "814FDBE80D539B2512FF",
                "C30B99C44F56AA2C1502",
                "60608AEDD483CB5542EF",
                "DD1DA78E71F9C1436A8D",
                "9070FADD4445B99BA8D1",
                "C71399B8639D69F3E049",
                "C61090BB623670002BD2",
                "52FA1C01E6666A3CE5D2",
                "AB6BE9D043DB573B486D",
                "718FCB183D20204AAD94",
                "CDED977E612901739ABD",
                "3F8799003362AC2C0FF6",
                "16AAECD5C2EFF749B0A3",
                "13DBE9945F333B05F2DF",
                "718FCB183DBEEA9C8166",
                "AC8CEACD348D89E3D039",
                "E6F0B05B82C61090BB62",
                "2630F09BC2FF8759C0F3",
                "D3DBA9541F123ADCC1A6",
                "91AFEB385D46CA1CC5B2",
                "91AFEB385DC0E06A4DB4",
                "7090DA3D24327CFCDFC6",
                "4A5AE0C9B600A0AA8DF4",
                "123ADCC1A6F773C9E893",
                "9F47F9E013139BE5D2BF",
                "99A1E30A2D16AAECD5C2",
                "22AAECD1B61D9DE7CEB1",
                "971369083343CB1502AF",
                "C71399B86350F0BA9D04",
                "1AAAF0D9C69610600B32",
                "731B49743F7A8A503926",
                "06CADC8572314F8BD8FD",
                "35B98BD801139BE5D2BF",
                "35B98BD801038BD9048F",
                "E0600A6D54923A5C4126",
                "C541E30A2D1610E08BB2",
                "9713690833F3FBC5B29F",
                "C567EB385D0690D0FBA2",
                "73FB45321F262AFCA592",
                "C3DD69462F723C3C1F06",
                "99B9775E41AA9A402916",
                "0FD76950C3BDC9138069",
                "E6EABC655213DBE9945F",
                "83CB5542EF820C4C2F16",
                "D1AF2B789D06CADC8572",
                "723C3C1F060793D9F8A3",
                "0A1AA089764060EACD34",
                "E16F3B486D031DA9866F",
                "666A3CE5D239C183AACD",
                "B94B392053D31BA5927F",
                "539B2512FF06CADC8572",
                "123ADCC1A6E22CAC8F76",
                "636B39E4EF5E4A3C2106",
                "D0703A1D84E3EBB9646F",
                "424C0CEFD6FF8759C0F3",
                "4690103BE20D096350B9",
                "7579CB1841718FCB183D",
                "D27A9C8166F5F94B98C1",
                "3D3D07EED1CDED977E61",
                "56AA2C15027941C3EA0D",
                "635D09E6CFB3BB85725F",
                "333B05F2DFA981F31A3D",
                "364A0CF5E2B6CA8C7562",
                "638B3522CFC2CC8C6F56",
                "F0105ABDA429294B98C1",
                "77F3496813E6EABC6552",
                "3D3D07EED17F87D94073",
                "898BC93023E3EBB9646F",
                "46CA1CC5B23670002BD2",
                "B2FA7C6146ADED775E41",
                "212F7B88ADD7D7B9646F",
                "327CFCDFC64D09A390F9",
                "492193BADD77F3496813",
                "5B931938E376F0406B12",
                "038BD9048F931B65523F",
                "D27A9C8166A22C6C4F36",
                "A22A6C5136D3DBA9541F",
                "575329C8F3D0703A1D84",
                "DD6933208980A02A0D74",
                "C969EB386106CADC8572",
                "0690D0FBA2B941032A4D",
                "DECABCA1863A4A10F9E6",
                "262AFCA5920EAAECD1B6",
                "22ACECCFB61AAAF0D9C6",
                "6941B3DAFDA22C6C4F36",
                "667030DB02AF37097063",
                "2F3789F0E3A62A7C2512",
                "828A4C3116AF37097063",
                "FE28DCBFA699B9775E41",
                "F39BC9F4BFD961234A6D",
                "424C0CEFD6C9A1133A5D",
                "1FC7796093CF57291083",
                "038BD9048FD62AAC9582",
                "59D9BBC8F191AFEB385D",
                "327CFCDFC6E3DD89664F",
                "DA2AB09986723C3C1F06",
                "020CCCAF96C0E06A4DB4",
                "828A4C3116EADA806956",
                "8F57E9D043723A3C2106",
                "8F57E9D043E22AAC9176",
                "FE28DCBFA657E75542EF",
                "05B95B68918D2D573E21",
                "7941C3EA0D9D69F3E049",
                "1DE97360C98D89E3D039",
                "9F47F9E013B27C7C5F46",
                "C30B99C44F339B0934FF",
                "C30B99C44FEADA806956",
                "52FA1C01E652FC1CFFE6",
                "9070FADD44575329C8F3",
                "B3BB85725F2901739ABD",
                "43CB1502AF93DB6914DF",
                "B3BB85725FCD89231079",
                "A1AFFB082D364A0CF5E2",
                "C2CC8C6F56424C0CEFD6",
                "52FA1C01E6334D19F6DF",
                "D31BA5927FFF8759C0F3",
                "7F87D9407353DB29D49F",
                "923A5C41269519EB3861",
                "B27C7C5F4653AD3916FF",
                "2E9E301906CA5A604936",
                "C3DD69462FD62AAC9582",
                "4D09A390F9F773C9E893",
                "BABABC6552F773C9E893",
                "962A6C554241CF9BA8CD",
                "45B99BA8D122ACECCFB6",
                "7EAE402916539B2512FF",
                "49E96BB8E19A2A705946",
                "5DE9B3A009DD69332089",
                "760A4C3522238BF5E28F",
                "7DFD472E1162AA2C11F6",
                "A30B75620F923A5C4126",
                "424A0CF1D6262AFCA592",
                "123ADCC1A660608AEDD4",
                "83CB5542EF2F3789F0E3",
                "92BC5C3F266941B3DAFD",
                "60608AEDD4F2BCBC9F86",
                "65D9BBC8F11A94D0FBA2",
                "A30B75620FF30DD9B69F",
                "7DFD472E117EAE402916",
                "E16F3B3459F30DD9B69F",
                "BDBD876E51DD1DA78E71",
                "93DB6914DFC71399B863",
                "89FD49260F718FCB183D",
                "4690103BE2718FCB183D",
                "666A3CE5D2DA2AB09986",
                "0921537A9D828A4C3116",
                "CE2AAC9176279DE9C6AF",
                "01CF5B688DCDED977E61",
                "2901739ABDE3EBB9646F",
                "565020CBF2D6D0A04B72",
                "A599FB0831DCBADC8572",
                "364A0CF5E2B6CA8C7562",
                "41CF9BA8CD424A0CF1D6",
                "424C0CEFD6FD0953C0A9",
                "A22A6C5136E91DA9866F",
                "565020CBF299A1E30A2D",
                "53DB29D49FD3DBA9541F",
                "238BF5E28FA981F31A3D",
                "4EA82C0FF64A5AE0C9B6",
                "E6F0B05B82B27C7C5F46",
                "BACA907966C3DD69462F",
                "139BE5D2BFA5A7CB183D",
                "4FD7A99003962A6C5542",
                "41CF9BA8CDA22C6C4F36",
                "4541638AADA22C6C4F36",
                "50F0BA9D0441CF9BA8CD",
                "232BF9A4AF80A02A0D74",
                "575739E4EFDF47392053",
                "F39BC9F4BF77F3496813",
                "760A4C35222A9AC0A996",
                "2E480CEFD6A31D49260F",
                "262AFCA592BDBD876E51",
                "8C346C51369713690833",
                "2F3789F0E3E941335A7D",
                "1610E08BB265D9BBC8F1",
                "F3FBC5B29F760A4C3522",
                "7A8A50392665D9BBC8F1",
                "AA9A402916A733791843",
                "BDC9138069A630701B42",
                "231DC9A68F8A04406B12",
                "BDC9138069A630701B42",
                "0D2DD7BEA1B0501A7D64",
                "D5192B78A11AAAF0D9C6",
                "6E8A4C31168929674E31",
                "39C183AACD839D2906EF",
                "828A4C3116B0501A7D64",
                "8F57E9D043539B2512FF",
                "BDC9138069E22AAC9176",
                "05B95B6891DA2AB09986",
                "06CADC85722901739ABD",
                "8A9A2009F6D1AF2B789D",
                "9F47F9E0134690103BE2",
                "F2BCBC9F8601CF5B688D",
                "E30BB5A24F339B0934FF",
                "814FDBE80DDA2AB09986",
                "238BF5E28F7939DBE811",
                "BDC913806993DB6914DF",
                "41CF9BA8CD212F7B88AD",
                "A981F31A3D565020CBF2",
            };

            // Create an instance of the Random class 
            //to generate random number.
            Random rnd = new Random();

            //Through next for the random number. 
            int iRnd = rnd.Next( 500 );

            //Get millisecond of the system.
            int iMinSecond = DateTime.Now.Millisecond;

            // rnd.Next(500) yields 0 to 499 and Millisecond yields 0 to 999, so iPlus lies between
            // 0 and 1498.
            int iPlus = iMinSecond + iRnd;
            int iNumber;
            
            // Sums of 500 or more are divided by three to fall back into the table range: 500
            // gives 166 and 1498 gives 499. Example: 734 ms plus 211 gives 945, and 945 / 3 picks
            // pair 315.
            if ( iPlus >= 500 )
            {
                // Integer division drops the remainder, so 1000, 1001 and 1002 all map to index
                // 333.
                iNumber = iPlus / 3;

                // Unlike the get and set handlers, this one does not look at the error code first.
                // The reply comparison alone decides which text the label shows.
                if ( resCheck.GetTPlusQuery( 
                    strOutQuery[ iNumber ] ) == strInQuery[ iNumber ] ) 
                {
                    // A matching reply sets LawnGreen text; any other reply falls through to the
                    // Red branch.
                    lblQuery.Text = "Query OK...";
                    lblQuery.ForeColor = Color.LawnGreen;
                }
                else
                {
                    lblQuery.Text = "Query ERROR...";
                    lblQuery.ForeColor = Color.Red;
                }
            }

            // Below 500 the sum is used directly as the index; for example, 120 ms plus 45 gives
            // pair 165. The two conditions are complementary and the first branch does not change
            // iPlus, so exactly one branch runs per click.
            if ( iPlus < 500 )
            {
                // Same comparison as above, using the undivided index.
                if ( resCheck.GetTPlusQuery( 
                    strOutQuery[ iPlus ] ) == strInQuery[ iPlus ] ) 
                {
                    lblQuery.Text = "Query OK...";
                    lblQuery.ForeColor = Color.LawnGreen;
                }
                else
                {
                    lblQuery.Text = "Query ERROR...";
                    lblQuery.ForeColor = Color.Red;
                }
            }
        }

        // Click event handler.
        protected void btnNext_Click(
            object sender, EventArgs e )
        {
            // Find information.
            TinyPlusCtrl resCheck = showNext();

            // Same as the connect button, except the result goes to lblErrNext. This keeps the
            // first search's message on lblErr visible. The panels are not closed on a failure,
            // because the other handlers work on the first lock.
            string err = 
                resCheck.GetTPlusErrorCode().ToString();
            // On code 0 the panels are enabled just as after a connect. On other codes only
            // lblErrNext changes.
            ErrorShowPlus( pnlGet, pnlSet, err, lblErrNext );
        }

        // Method to find the next TinyPlusCtrl object.
        public TinyPlusCtrl showNext( ) 
        {
            // show() builds a new object and runs FindFirstTPlus with the current keys.
            // FindNextTPlus then advances that same object, so the two calls must stay in this
            // order.
            TinyPlusCtrl result = show();

            // Each request starts from a new object, so each click performs a single step past the
            // first match instead of continuing from where the previous click stopped.
            result.FindNextTPlus();

            return result;
        }

        // Method to find a TinyPlusCtrl object.
        public TinyPlusCtrl show( )
        {
            // Create a new TinyPlusCtrl object.
            const string ID = 
                "6DC390A4-4DE4-46CC-AEA6-B36F364CA9B0";
            // The COM class is found by its CLSID rather than through a generated wrapper class.
            // Each call creates a separate instance, so every handler works with an object of its
            // own.
            Type objClassType = 
                System.Type.GetTypeFromCLSID( 
                new Guid( ID ) );
            // Activator.CreateInstance creates the COM object registered under that CLSID on the
            // machine running the page.
            object objInstanceOfCOM = 
                System.Activator.CreateInstance( 
                objClassType );
            // The cast to the TINYLib interface lets the handlers call the lock methods directly,
            // with no late binding.
            TinyPlusCtrl result = (TinyPlusCtrl)objInstanceOfCOM;

            // Find a TinyPlusCtrl object.      
            result.FindFirstTPlus( 
                txtKey.Text, txtSafekey1.Text, 
                txtSafekey2.Text );

            // The object is returned whatever the search outcome. Callers read GetTPlusErrorCode
            // before using it, as the get and set handlers do.
            return result;
        }
    }
}
