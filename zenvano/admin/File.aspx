<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="File.aspx.cs" Inherits="zenvano.admin.File" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>文件管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="gridFileList" runat="server" AutoGenerateColumns="false" AllowPaging="true" AllowSorting="true" PageSize="20" OnRowDataBound="gridFileList_RowDataBound" OnPageIndexChanging="gridFileList_PageIndexChanging" OnSorting="gridFileList_Sorting">
            <Columns>
                <asp:TemplateField HeaderText="选择">
                    <ItemTemplate>
                        <asp:CheckBox ID="chkDel" runat="server" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="文件名">
                    <ItemTemplate>
                        <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl='<%# Eval("FilePath") %>' Text='<%# Eval("FileName") %>'></asp:HyperLink>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="FileLength" HeaderText="大小" SortExpression="FileLength" />
                <asp:BoundField DataField="FileLastWriteTime" HeaderText="修改时间" SortExpression="FileLastWriteTime" />
            </Columns>
        </asp:GridView>
        <asp:Button ID="btnAdd" runat="server" Text="上传文件" OnClick="btnAdd_Click" />
        <asp:Button ID="btnDel" runat="server" Text="删除选中" OnClick="btnDel_Click" />
    </form>
</body>
</html>
