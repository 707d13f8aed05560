<%@ Page Language="C#" AutoEventWireup="true" Inherits="MultiSampleTiny_ASP.NET_2013_.PlusSingle" %>

<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>PlusSingle</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="Panel1" runat="server">
            <asp:Button ID="btnTinySingle" runat="server" Text="Tiny" OnClick="btnTinySingle_Click" />
            <asp:Button ID="btnHIDSingle" runat="server" Text="HID" OnClick="btnHIDSingle_Click" />
            <asp:Button ID="btnPlusSingle" runat="server" Text="TinyPlus" OnClick="btnPlusSingle_Click" />
            <asp:Button ID="btnHIDNet" runat="server" Text="HID Network" OnClick="btnHIDNet_Click" />
            <asp:Button ID="btnPlusNet" runat="server" Text="TinyPlus Network" OnClick="btnPlusNet_Click" />
        </asp:Panel>
        UserKey: <asp:TextBox ID="txtKey" runat="server" />
        SafeKey1: <asp:TextBox ID="txtSafekey1" runat="server" />
        SafeKey2: <asp:TextBox ID="txtSafekey2" runat="server" />
        <asp:Button ID="btnConnect" runat="server" Text="Connect" OnClick="btnInfo_Click" />
        <asp:Label ID="lblErr" runat="server" />
        <asp:Panel ID="pnlNext" runat="server">
            <asp:Button ID="btnNext" runat="server" Text="Next" OnClick="btnNext_Click" />
            <asp:Label ID="lblErrNext" runat="server" />
        </asp:Panel>
        <asp:Panel ID="pnlGet" runat="server" Enabled="false">
            <asp:DropDownList ID="ddlGet" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlGet_SelectedIndexChanged">
                <asp:ListItem>Select</asp:ListItem>
                <asp:ListItem>Serial Number</asp:ListItem>
                <asp:ListItem>Special ID</asp:ListItem>
                <asp:ListItem>Data Partition</asp:ListItem>
                <asp:ListItem>Max Network Users</asp:ListItem>
                <asp:ListItem>Network Users</asp:ListItem>
                <asp:ListItem>Counter</asp:ListItem>
                <asp:ListItem>Timer</asp:ListItem>
            </asp:DropDownList>
            <asp:TextBox ID="txtGet" runat="server" />
        </asp:Panel>
        <asp:Panel ID="pnlSet" runat="server" Enabled="false">
            <asp:DropDownList ID="ddlSet" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlSet_SelectedIndexChanged">
                <asp:ListItem>Select</asp:ListItem>
                <asp:ListItem>Data Partition</asp:ListItem>
                <asp:ListItem>Counter</asp:ListItem>
                <asp:ListItem>Timer</asp:ListItem>
            </asp:DropDownList>
            <asp:TextBox ID="txtSet" runat="server" />
            <asp:Button ID="btnSet" runat="server" Text="Set" OnClick="btnSet_Click" />
        </asp:Panel>
        <asp:Button ID="btnQuery" runat="server" Text="Query" OnClick="btnQuery_Click" />
        <asp:Label ID="lblQuery" runat="server" />
    </form>
</body>
</html>
