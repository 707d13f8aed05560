/*
 * Tests each page end to end through Page, each test starting from a fresh GET. They connect with
 * keys, check a status label's leading code and its color, check that the Get and Set panels are
 * enabled or disabled, read items, write a number and read it back, and follow the navigation
 * buttons' redirects. The helpers reassign only their own page parameter as they chain Posts, so
 * the caller's page stays at the state it passed in and can be reused.
 */
using System;
using NUnit.Framework;

namespace SiteTests
{
    /// <summary>
    /// What each of the site's pages does, driven over HTTP against the site as start.sh serves it, with
    /// the locks of stubs/locks.txt: two answer UserKey1/SafeKeyA/SafeKeyB, one UserKey2/SafeKeyC/SafeKeyD.
    /// </summary>
    [TestFixture]
    public class SiteTests
    {
        /// <summary>
        /// The key is typed and Connect is clicked in one postback.
        /// </summary>
        static Page Connect(string path, string userKey)
        {
            return Page.Get(path).Post("txtKey", userKey, "btnConnect", "Connect");
        }

        /// <summary>
        /// Always targets PlusSingle.aspx, which needs the user key plus both safe keys.
        /// </summary>
        static Page ConnectPlus(string userKey, string safeKey1, string safeKey2)
        {
            return Page.Get("PlusSingle.aspx").Post("txtKey", userKey, "txtSafekey1", safeKey1, "txtSafekey2", safeKey2, "btnConnect", "Connect");
        }

        static void AssertStatus(Page page, string label, string code, string color)
        {
            // Only the code before the first space is compared, so "0 ..." passes for code 0 but
            // "10 ..." does not.
            Assert.That(page.Text(label), Does.StartWith(code + " "));
            Assert.That(page.Color(label), Is.EqualTo(color));
        }

        /// <summary>
        /// The Get and Set panels are expected to be enabled or disabled together.
        /// </summary>
        static void AssertPanels(Page page, bool enabled)
        {
            Assert.That(page.Enabled("pnlGet"), Is.EqualTo(enabled));
            Assert.That(page.Enabled("pnlSet"), Is.EqualTo(enabled));
        }

        /// <summary>Loads a number item into txtSet, writes it plus one and reads it back.</summary>
        static void AssertWritesAndReadsBack(Page page, string item)
        {
            // Selecting the item posts back so the server fills txtSet with its current value;
            // int.Parse throws if that value is not an integer. Example: 41 is read and 42 is
            // written.
            page = page.Post("ddlSet", item);
            var value = (int.Parse(page.Value("txtSet")) + 1).ToString();
            page = page.Post("txtSet", value, "btnSet", "Set");
            // The value is read back through the separate ddlGet list, so the check sees the
            // stored value rather than the text box echoing what was typed.
            Assert.That(page.Post("ddlGet", item).Value("txtGet"), Is.EqualTo(value));
        }

        /// <summary>Sets a number item to text that is no number: a red message on lblErr, and nothing written.</summary>
        static void AssertRefusesText(Page page, string item)
        {
            page = page.Post("ddlSet", item);
            // The value is kept from before the attempt to prove later that nothing was written.
            var value = page.Value("txtSet");
            page = page.Post("txtSet", "ten", "btnSet", "Set");
            // The server's exact message text is compared.
            Assert.That(page.Text("lblErr"), Is.EqualTo("مقدار را صحیح وارد نمایید"));
            Assert.That(page.Color("lblErr"), Is.EqualTo("Red"));
            Assert.That(page.Post("ddlGet", item).Value("txtGet"), Is.EqualTo(value));
        }

        [Test]
        public void Multi_ConnectsOnlyWithTheRightKey()
        {
            var page = Connect("Multi.aspx", "UserKey1");
            AssertStatus(page, "lblErr", "0", "Green");
            AssertPanels(page, true);

            // An unknown key gives code 2 and leaves both panels disabled.
            page = Connect("Multi.aspx", "UserKey9");
            AssertStatus(page, "lblErr", "2", "Red");
            AssertPanels(page, false);
        }

        [Test]
        public void Multi_ReadsItemsAndWritesTheCounter()
        {
            var page = Connect("Multi.aspx", "UserKey1");
            Assert.That(page.Post("ddlGet", "Serial Number").Value("txtGet"), Is.EqualTo("TP-000101"));
            Assert.That(page.Post("ddlGet", "Max Network Users").Value("txtGet"), Is.EqualTo("5"));
            // Both helpers start from the same connected page, because neither changes this
            // method's page variable.
            AssertWritesAndReadsBack(page, "Counter");
            AssertRefusesText(page, "Counter");
        }

        [Test]
        public void HIDSingle_ConnectsAndFindsTheNextLock()
        {
            var page = Connect("HIDSingle.aspx", "UserKey1");
            AssertStatus(page, "lblErr", "0", "Green");
            AssertPanels(page, true);

            // Two locks answer UserKey1, so Next finds a second one and reports code 0.
            AssertStatus(page.Post("btnNext", "Next"), "lblErrNext", "0", "Green");
            // The key is switched to UserKey2 in the same post as Next; only one lock answers it,
            // so no next lock is found and code 1 is shown.
            AssertStatus(page.Post("txtKey", "UserKey2", "btnNext", "Next"), "lblErrNext", "1", "Red");
        }

        [Test]
        public void TinySingle_WritesAndReadsBackTheDataPartition()
        {
            var page = Connect("TinySingle.aspx", "UserKey2").Post("ddlSet", "Data Partition");
            Assert.That(page.Value("txtSet"), Is.Not.Empty);

            // Ticks make the text differ on each run, so a value stored by an earlier run cannot
            // pass.
            var text = "داده " + DateTime.Now.Ticks;
            page = page.Post("txtSet", text, "btnSet", "Set").Post("ddlGet", "Data Partition");
            Assert.That(page.Value("txtGet"), Is.EqualTo(text));
        }

        [Test]
        public void HIDNetwork_IsRefusedByTheLockServer()
        {
            // Network Init reports code 5 for this host name and code 6 for the loopback address
            // below.
            var page = Page.Get("HIDNetwork.aspx").Post("txtIP", "lock-server", "btnNetInit", "Network Init");
            AssertStatus(page, "lblErr1", "5", "Red");

            page = page.Post("txtIP", "127.0.0.1", "btnNetInit", "Network Init");
            AssertStatus(page, "lblErr1", "6", "Red");

            // Connecting after a failed init reports on lblErr2 and leaves the panels disabled.
            page = page.Post("txtKey", "UserKey1", "btnConnect", "Connect");
            AssertStatus(page, "lblErr2", "6", "Red");
            AssertPanels(page, false);
        }

        [Test]
        public void PlusSingle_ConnectsOnlyWithAllThreeKeys()
        {
            var page = ConnectPlus("UserKey1", "SafeKeyA", "SafeKeyB");
            AssertStatus(page, "lblErr", "0", "Green");
            AssertPanels(page, true);

            // SafeKeyD belongs to the other lock, so one wrong safe key is enough for code 2.
            page = ConnectPlus("UserKey1", "SafeKeyA", "SafeKeyD");
            AssertStatus(page, "lblErr", "2", "Red");
            AssertPanels(page, false);
        }

        [Test]
        public void PlusSingle_FindsTheNextLock()
        {
            AssertStatus(ConnectPlus("UserKey1", "SafeKeyA", "SafeKeyB").Post("btnNext", "Next"), "lblErrNext", "0", "Green");
            AssertStatus(ConnectPlus("UserKey2", "SafeKeyC", "SafeKeyD").Post("btnNext", "Next"), "lblErrNext", "1", "Red");
        }

        [Test]
        public void PlusSingle_ReadsItemsAndWritesTheTimer()
        {
            var page = ConnectPlus("UserKey1", "SafeKeyA", "SafeKeyB");
            Assert.That(page.Post("ddlGet", "Special ID").Value("txtGet"), Is.EqualTo("SID-7001"));
            Assert.That(page.Post("ddlGet", "Network Users").Value("txtGet"), Is.EqualTo("1"));
            AssertWritesAndReadsBack(page, "Timer");
        }

        [Test]
        public void PlusSingle_QueryCheckFailsOnAStandIn()
        {
            var page = ConnectPlus("UserKey1", "SafeKeyA", "SafeKeyB").Post("btnQuery", "Query");
            Assert.That(page.Text("lblQuery"), Is.EqualTo("Query ERROR..."));
            Assert.That(page.Color("lblQuery"), Is.EqualTo("Red"));
        }

        [Test]
        public void PlusNetwork_IsRefusedByTheLockServer()
        {
            // The IP and the key go out with Connect in one post, with no separate Network Init.
            var page = Page.Get("PlusNetwork.aspx").Post("txtIP", "127.0.0.1", "txtKey", "UserKey1", "btnConnect", "Connect");
            AssertStatus(page, "lblErr", "6", "Red");
            AssertPanels(page, false);

            // Query still answers with the error text after the failed connect.
            page = page.Post("btnQuery", "Query");
            Assert.That(page.Text("lblQuery"), Is.EqualTo("Query ERROR..."));
        }

        [Test]
        public void NavigationButtonsRedirectToTheirPages()
        {
            foreach (var path in new[] { "Multi", "TinySingle", "HIDNetwork", "PlusSingle", "PlusNetwork" })
            {
                var page = Page.Get(path + ".aspx");
                // A button leads to the page of the same name, except that Net becomes Network, so
                // HIDNet leads to HIDNetwork.aspx.
                foreach (var button in new[] { "TinySingle", "HIDSingle", "PlusSingle", "HIDNet", "PlusNet" })
                {
                    // On the HID page (TinySingle) the Tiny button leads to the Tiny page, Multi.
                    var target = path == "TinySingle" && button == "TinySingle" ? "Multi" : button.Replace("Net", "Network");
                    var answer = page.Post("btn" + button, button);
                    // The page and button are passed as the message, so a failure names which pair
                    // went wrong.
                    Assert.That(answer.Status, Is.EqualTo(302), path + " btn" + button);
                    Assert.That(answer.Location, Does.EndWith("/" + target + ".aspx"), path + " btn" + button);
                }
            }
        }

        [Test]
        public void PlusSingle_RefusesANonNumericCounter()
        {
            // Runs the non-numeric refusal on PlusSingle's Counter, as Multi's test does for its
            // own Counter.
            AssertRefusesText(ConnectPlus("UserKey1", "SafeKeyA", "SafeKeyB"), "Counter");
        }
    }
}
