<%@ Page Language="VB" MasterPageFile="masterpage.master" AutoEventWireup="false" CodePage="65001" CodeFile="ClientContactTypeadd.aspx.vb" Inherits="ClientContactTypeadd" %>
<asp:content id="Content" contentplaceholderid="Content" runat="server">
<script type="text/javascript">
<!--
var ClientContactType_add = new ew_Page("ClientContactType_add");
// page properties
ClientContactType_add.PageID = "add"; // page ID
ClientContactType_add.FormID = "fClientContactTypeadd"; // form ID
var EW_PAGE_ID = ClientContactType_add.PageID; // for backward compatibility
// extend page with ValidateForm function
ClientContactType_add.ValidateForm = function(fobj) {
		ewForm = fobj;
		var infix = "";
		elm = fobj.elements["x" + infix + "_TypeName"];
		if (elm && !ew_HasValue(elm))
			return ew_OnError(this, elm, "<%= ew_JsEncode2(ClientContactType.TypeName.FldCaption) %>");
		elm = fobj.elements["x" + infix + "_Sort"];
		if (elm && elm.type != "hidden" && !ew_CheckInteger(elm.value)) // skip hidden field
			return ew_OnError(this, elm, "<%= ew_JsEncode2(ClientContactType.Sort.FldErrMsg) %>");

	// Call Form Custom Validate event
	if (!this.Form_CustomValidate(fobj))
		return false;
	return true;
}
// extend page with JavaScript validation
ClientContactType_add.ValidateRequired = true; // uses JavaScript validation
//-->
</script>
<form action="ClientContactTypelist.aspx" method="post" name="fClientContactTypeadd" id="fClientContactTypeadd" onsubmit="return ClientContactType_add.ValidateForm(this);">
<p class="aspnetmaker" style="white-space: nowrap;"><span class="phpmaker"><%= Language.Phrase("Add") %>&nbsp;<%= Language.Phrase("TblTypeTABLE") %><%= ClientContactType.TableCaption %></p>
<p class="aspnetmaker"><a href="<%= ClientContactType.ReturnUrl %>"><%= Language.Phrase("GoBack") %></a></p>
<%
ClientContactType_add.ShowPageHeader()
ClientContactType_add.ShowMessage()
%>
<input type="hidden" name="t" id="t" value="ClientContactType">
<table cellspacing="0" cellpadding="4" class="ewGrid"><tr><td>
<table id="tbl_ClientContactTypeadd" class="ewTable">
<% If ClientContactType.TypeName.Visible Then ' TypeName %>
	<tr id="r_TypeName"<%= ClientContactType.RowAttributes %>>
		<td class="ewTableHeader"><%= ClientContactType.TypeName.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= ClientContactType.TypeName.CellAttributes %>><span id="el_TypeName">
<input type="text" name="x_TypeName" id="x_TypeName" size="80" maxlength="50" value="<%= ClientContactType.TypeName.EditValue %>"<%= ClientContactType.TypeName.EditAttributes %> />
</span><%= ClientContactType.TypeName.CustomMsg %></td>
	</tr>
<% End If %><% If ClientContactType.Sort.Visible Then ' Sort %>
	<tr id="r_Sort"<%= ClientContactType.RowAttributes %>>
		<td class="ewTableHeader"><%= ClientContactType.Sort.FldCaption %></td>
		<td<%= ClientContactType.Sort.CellAttributes %>><span id="el_Sort">
<input type="text" name="x_Sort" id="x_Sort" size="30" value="<%= ClientContactType.Sort.EditValue %>"<%= ClientContactType.Sort.EditAttributes %> />
</span><%= ClientContactType.Sort.CustomMsg %></td>
	</tr>
<% End If %><% If ClientContactType.Show.Visible Then ' Show %>
	<tr id="r_Show"<%= ClientContactType.RowAttributes %>>
		<td class="ewTableHeader"><%= ClientContactType.Show.FldCaption %></td>
		<td<%= ClientContactType.Show.CellAttributes %>><span id="el_Show">
<%
If (ew_SameStr(ClientContactType.Show.CurrentValue, "1")) Then
	selwrk = " checked=""checked"""
Else
	selwrk = ""
End If
%>
<input type="checkbox" name="x_Show" id="x_Show" value="1"<%= selwrk %><%= ClientContactType.Show.EditAttributes %> />
</span><%= ClientContactType.Show.CustomMsg %></td>
	</tr>
<% End If %>
</table>
</div>
</td></tr></table>
<p />
<input type="submit" name="btnAction" id="btnAction" value="<%= ew_BtnCaption(Language.Phrase("AddBtn")) %>" />
</form>
<% ClientContactType_add.ShowPageFooter() %>
<script language="JavaScript" type="text/javascript">
<!--
// Write your table-specific startup script here
// document.write("page loaded");
//-->
</script>
</asp:content>
