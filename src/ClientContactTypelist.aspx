<%@ Page Language="VB" MasterPageFile="masterpage.master" AutoEventWireup="false" CodePage="65001" CodeFile="ClientContactTypelist.aspx.vb" Inherits="ClientContactTypelist" %>
<asp:content id="Content" contentplaceholderid="Content" runat="server">
<p class="aspnetmaker" style="white-space: nowrap;"><span class="phpmaker"><%= Language.Phrase("TblTypeTABLE") %><%= ClientContactType.TableCaption %></p>
<p class="aspnetmaker"><a href="ClientContactTypeadd.aspx"><%= Language.Phrase("AddLink") %></a></p>
<% ClientContactType_list.ShowMessage() %>
<table cellspacing="0" cellpadding="4" class="ewGrid"><tr><td>
<table id="tbl_ClientContactTypelist" class="ewTable">
	<tr class="ewTableHeader">
		<td><%= ClientContactType.TypeName.FldCaption %></td>
		<td><%= ClientContactType.Sort.FldCaption %></td>
		<td><%= ClientContactType.Show.FldCaption %></td>
	</tr>
<% For Each row As System.Data.DataRow In Rows %>
	<tr<%= ClientContactType.RowAttributes %>>
		<td><%= ew_HtmlEncode(row("TypeName")) %></td>
		<td><%= ew_HtmlEncode(row("Sort")) %></td>
		<td><input type="checkbox" disabled="disabled"<%= If(ew_SameStr(row("Show"), "1"), " checked=""checked""", "") %> /></td>
	</tr>
<% Next %>
</table>
</td></tr></table>
</asp:content>
