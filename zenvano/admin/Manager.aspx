<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Manager.aspx.cs" Inherits="zenvano.admin.Manager" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>留言管理</title>
</head>
<body>
    <form runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataSourceID="ObjectDataSource1" OnRowCommand="GridView1_RowCommand" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:BoundField DataField="MName" HeaderText="姓名" />
                <asp:BoundField DataField="MEmail" HeaderText="Email" />
                <asp:BoundField DataField="MConter" HeaderText="留言" />
                <asp:BoundField DataField="RConter" HeaderText="回复" />
                <asp:TemplateField HeaderText="操作">
                    <ItemTemplate>
                        <asp:LinkButton ID="LinkButton1" runat="server" CommandName="hf" CommandArgument='<%# Eval("MID") %>' CausesValidation="false">回复</asp:LinkButton>
                        <asp:LinkButton ID="LinkButton2" runat="server" CommandName="del" CommandArgument='<%# Eval("MID") %>' CausesValidation="false">删除</asp:LinkButton>
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="selvaZa.MessageManager" SelectMethod="select" />
        <asp:Panel ID="Panel1" runat="server" Visible="false">
            <asp:Label ID="Label6" runat="server" Text="回复留言编号："></asp:Label><asp:Label ID="lblbianhao" runat="server"></asp:Label>
            <p><asp:TextBox ID="txtconter" runat="server" TextMode="MultiLine"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtconter" ErrorMessage="请输入回复内容"></asp:RequiredFieldValidator></p>
            <asp:Button ID="Button1" runat="server" Text="回复" OnClick="Button1_Click" />
        </asp:Panel>
    </form>
</body>
</html>
