<%@ Page Language="VB" MasterPageFile="masterpage.master" AutoEventWireup="false" CodePage="65001" CodeFile="SiteManagementlist.aspx.vb" Inherits="SiteManagementlist" %>
<asp:content id="Content" contentplaceholderid="Content" runat="server">
<p class="aspnetmaker" style="white-space: nowrap;"><span class="phpmaker"><%= Language.Phrase("TblTypeTABLE") %><%= SiteManagement.TableCaption %></p>
<table cellspacing="0" cellpadding="4" class="ewGrid"><tr><td>
<table id="tbl_SiteManagementlist" class="ewTable">
	<tr class="ewTableHeader">
		<td>&nbsp;</td>
		<td><%= SiteManagement.TitleAR.FldCaption %></td>
		<td><%= SiteManagement.TitleEN.FldCaption %></td>
		<td><%= SiteManagement.SortAR.FldCaption %></td>
		<td><%= SiteManagement.SortEN.FldCaption %></td>
		<td><%= SiteManagement.ViewsAR.FldCaption %></td>
		<td><%= SiteManagement.ViewsEN.FldCaption %></td>
	</tr>
<% For Each row As System.Data.DataRow In Rows %>
	<tr<%= SiteManagement.RowAttributes %>>
		<td><a href="SiteManagementedit.aspx?ID=<%= ew_HtmlEncode(row("ID")) %>"><%= Language.Phrase("EditLink") %></a></td>
		<td><%= ew_HtmlEncode(row("TitleAR")) %></td>
		<td><%= ew_HtmlEncode(row("TitleEN")) %></td>
		<td><%= ew_HtmlEncode(row("SortAR")) %></td>
		<td><%= ew_HtmlEncode(row("SortEN")) %></td>
		<td><%= ew_HtmlEncode(row("ViewsAR")) %></td>
		<td><%= ew_HtmlEncode(row("ViewsEN")) %></td>
	</tr>
<% Next %>
</table>
</td></tr></table>
</asp:content>
