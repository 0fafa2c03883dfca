<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebInfo.aspx.cs" Inherits="zenvano.admin.WebInfo" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>网站设置</title>
</head>
<body>
    <form runat="server" enctype="multipart/form-data">
        <p>网站标题：<asp:TextBox ID="txtwebname" runat="server"></asp:TextBox></p>
        <p>域名：<asp:TextBox ID="txtweburl" runat="server"></asp:TextBox></p>
        <p>网站关键字：<asp:TextBox ID="txtwebkey" runat="server"></asp:TextBox></p>
        <p>网站描述：<asp:TextBox ID="txtwebconter" runat="server" TextMode="MultiLine"></asp:TextBox></p>
        <p>顶部图片：
            <asp:RadioButton ID="Radiobtnsc" runat="server" GroupName="top" Text="上传" Checked="true" AutoPostBack="true" OnCheckedChanged="Radiobtnsc_CheckedChanged" />
            <asp:RadioButton ID="Radiowailian" runat="server" GroupName="top" Text="外链" AutoPostBack="true" OnCheckedChanged="Radiowailian_CheckedChanged" />
            <asp:Image ID="Image1" runat="server" />
        </p>
        <asp:Panel ID="Panelimagestop" runat="server">
            <input id="InputFile" type="file" runat="server" />
            <asp:Button ID="UploadBtntop" runat="server" Text="上传" OnClick="UploadButton_Click" />
            <asp:Label ID="Label1" runat="server" Text="上传成功" Visible="false"></asp:Label>
            <asp:Label ID="Lb_Info" runat="server" Text="支持 jpg、gif、png、bmp 格式"></asp:Label>
        </asp:Panel>
        <asp:Panel ID="PanelImagestopurl" runat="server" Visible="false">
            外链地址：<asp:TextBox ID="txtwebImagestop" runat="server"></asp:TextBox>
        </asp:Panel>
        <p>背景图片：
            <asp:RadioButton ID="Radioshangchuanbj" runat="server" GroupName="bj" Text="上传" Checked="true" AutoPostBack="true" OnCheckedChanged="Radioshangchuanbj_CheckedChanged" />
            <asp:RadioButton ID="Radiobjwl" runat="server" GroupName="bj" Text="外链" AutoPostBack="true" OnCheckedChanged="Radiobjwl_CheckedChanged" />
            <asp:Image ID="Image2" runat="server" />
        </p>
        <asp:Panel ID="Panelbj" runat="server">
            <input id="InputFilebj" type="file" runat="server" />
            <asp:Button ID="UploadBtnbj" runat="server" Text="上传" OnClick="UploadBtnbj_Click" />
            <asp:Label ID="Label2" runat="server" Text="上传成功" Visible="false"></asp:Label>
            <asp:Label ID="Lb_Info0" runat="server" Text="支持 jpg、gif、png、bmp 格式"></asp:Label>
        </asp:Panel>
        <asp:Panel ID="Panelbjurl" runat="server" Visible="false">
            外链地址：<asp:TextBox ID="txtwebImagesbj" runat="server"></asp:TextBox>
        </asp:Panel>
        <p>背景音乐：
            <asp:RadioButton ID="Radiomusic" runat="server" GroupName="music" Text="上传" Checked="true" AutoPostBack="true" OnCheckedChanged="Radiomusic_CheckedChanged" />
            <asp:RadioButton ID="Radiomusicurl" runat="server" GroupName="music" Text="外链" AutoPostBack="true" OnCheckedChanged="Radiomusicurl_CheckedChanged" />
        </p>
        <asp:Panel ID="Panelmusic" runat="server">
            <input id="InputFilemusic" type="file" runat="server" />
            <asp:Button ID="UploadBtnmusic" runat="server" Text="上传" OnClick="UploadBtnmusic_Click" />
            <asp:Label ID="Label3" runat="server" Text="上传成功" Visible="false"></asp:Label>
            <asp:Label ID="Lb_Info1" runat="server" Text="支持 mp3、wma 格式"></asp:Label>
        </asp:Panel>
        <asp:Panel ID="Panelmusicbj" runat="server" Visible="false">
            外链地址：<asp:TextBox ID="txtwebmusic" runat="server"></asp:TextBox>
        </asp:Panel>
        <p>地址栏图标：
            <asp:RadioButton ID="Radioico" runat="server" GroupName="ico" Text="上传" Checked="true" AutoPostBack="true" OnCheckedChanged="Radioico_CheckedChanged" />
            <asp:RadioButton ID="Radioicourl" runat="server" GroupName="ico" Text="外链" AutoPostBack="true" OnCheckedChanged="Radioicourl_CheckedChanged" />
            <asp:Image ID="Image4" runat="server" />
        </p>
        <asp:Panel ID="PanelIco" runat="server">
            <input id="InputFileico" type="file" runat="server" />
            <asp:Button ID="UploadBtnico" runat="server" Text="上传" OnClick="UploadBtnico_Click" />
            <asp:Label ID="Label4" runat="server" Text="上传成功" Visible="false"></asp:Label>
            <asp:Label ID="Lb_Info2" runat="server" Text="支持 ico 格式"></asp:Label>
        </asp:Panel>
        <asp:Panel ID="PanelIcourl" runat="server" Visible="false">
            外链地址：<asp:TextBox ID="txtwebico" runat="server"></asp:TextBox>
        </asp:Panel>
        <p>备案号：<asp:TextBox ID="txtwebbeian" runat="server"></asp:TextBox></p>
        <asp:Button ID="btnbc" runat="server" Text="保存" OnClick="btnbc_Click" />
    </form>
</body>
</html>
