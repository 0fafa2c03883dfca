<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DownloadEdit.aspx.cs" Inherits="zenvano.admin.DownloadEdit" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>下载管理</title>
</head>
<body>
    <form runat="server">
        <asp:DataList ID="DataList1" runat="server" DataSourceID="ObjectDataSource1" OnItemCommand="DataList1_ItemCommand" OnItemDataBound="DataList1_ItemDataBound">
            <ItemTemplate>
                <%# Eval("Btitle") %>
                <asp:LinkButton ID="LinkButton1" runat="server" CommandName="ed" CommandArgument='<%# Eval("BID") %>'>修改</asp:LinkButton>
                <asp:LinkButton ID="LinkButton2" runat="server" CommandName="del" CommandArgument='<%# Eval("BID") %>'>删除</asp:LinkButton>
            </ItemTemplate>
        </asp:DataList>
        <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="selvaZa.BlogManager" SelectMethod="select">
            <SelectParameters>
                <asp:Parameter Name="TID" Type="Int32" DefaultValue="7" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </form>
</body>
</html>
