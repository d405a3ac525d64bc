<%@ Page MasterPageFile="~/Site0.master" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <img src="<%: Request.QueryString["fmimage"] %>"/>
</asp:Content>
