<%@ Page Language="vb" MasterPageFile="masterpage.master" AutoEventWireup="false"
    CodeFile="SiteManagementedit.aspx.vb" Inherits="SiteManagementedit" %>
<asp:Content ID="Content" ContentPlaceHolderID="Content" Runat="Server">
<script type="text/javascript">
<!--
var SiteManagement_edit = new ew_Page("SiteManagement_edit");

// extend page with ValidateForm function
SiteManagement_edit.ValidateForm = function(fobj) {
		frm = fobj;
		var infix = "";
		elm = fobj.elements["x" + infix + "_Photo"];
		var aelm = fobj.elements["a" + infix + "_Photo"];
		var replacing = !(aelm && aelm.length) || aelm[2].checked;
		if (elm && replacing && !ew_HasValue(elm))
			return ew_OnError(this, elm, ewLanguage.Phrase("EnterRequiredField") + " - <%= ew_JsEncode2(SiteManagement.Photo.FldCaption) %>");
		elm = fobj.elements["x" + infix + "_Photo"];
		if (elm && ew_HasValue(elm) && !ew_CheckFileType(elm.value))
			return ew_OnError(this, elm, ewLanguage.Phrase("WrongFileType"));
		elm = fobj.elements["x" + infix + "_CaptionAR"];
		if (elm && !ew_HasValue(elm))
			return ew_OnError(this, elm, ewLanguage.Phrase("EnterRequiredField") + " - <%= ew_JsEncode2(SiteManagement.CaptionAR.FldCaption) %>");
		elm = fobj.elements["x" + infix + "_CaptionEN"];
		if (elm && !ew_HasValue(elm))
			return ew_OnError(this, elm, ewLanguage.Phrase("EnterRequiredField") + " - <%= ew_JsEncode2(SiteManagement.CaptionEN.FldCaption) %>");
		elm = fobj.elements["x" + infix + "_URLTitleAR"];
		if (elm && !ew_HasValue(elm))
			return ew_OnError(this, elm, ewLanguage.Phrase("EnterRequiredField") + " - <%= ew_JsEncode2(SiteManagement.URLTitleAR.FldCaption) %>");
		elm = fobj.elements["x" + infix + "_BrowserTitleAR"];
		if (elm && !ew_HasValue(elm))
			return ew_OnError(this, elm, ewLanguage.Phrase("EnterRequiredField") + " - <%= ew_JsEncode2(SiteManagement.BrowserTitleAR.FldCaption) %>");
		elm = fobj.elements["x" + infix + "_MetaKeywordAR"];
		if (elm && !ew_HasValue(elm))
			return ew_OnError(this, elm, ewLanguage.Phrase("EnterRequiredField") + " - <%= ew_JsEncode2(SiteManagement.MetaKeywordAR.FldCaption) %>");
		elm = fobj.elements["x" + infix + "_MetaDescriptionAR"];
		if (elm && !ew_HasValue(elm))
			return ew_OnError(this, elm, ewLanguage.Phrase("EnterRequiredField") + " - <%= ew_JsEncode2(SiteManagement.MetaDescriptionAR.FldCaption) %>");
		elm = fobj.elements["x" + infix + "_SortAR"];
		if (elm && !ew_HasValue(elm))
			return ew_OnError(this, elm, ewLanguage.Phrase("EnterRequiredField") + " - <%= ew_JsEncode2(SiteManagement.SortAR.FldCaption) %>");
		elm = fobj.elements["x" + infix + "_SortAR"];
		if (elm && elm.type != "hidden" && !ew_CheckInteger(elm.value)) // skip hidden field
			return ew_OnError(this, elm, "<%= ew_JsEncode2(SiteManagement.SortAR.FldErrMsg) %>");
		elm = fobj.elements["x" + infix + "_SortEN"];
		if (elm && !ew_HasValue(elm))
			return ew_OnError(this, elm, ewLanguage.Phrase("EnterRequiredField") + " - <%= ew_JsEncode2(SiteManagement.SortEN.FldCaption) %>");
		elm = fobj.elements["x" + infix + "_SortEN"];
		if (elm && elm.type != "hidden" && !ew_CheckInteger(elm.value)) // skip hidden field
			return ew_OnError(this, elm, "<%= ew_JsEncode2(SiteManagement.SortEN.FldErrMsg) %>");

	// Fire Form_CustomValidate event
	if (!this.Form_CustomValidate(fobj))
		return false;
	return true;
}
SiteManagement_edit.ValidateRequired = true; // uses JavaScript validation
//-->

</script>
<p><span class="aspnetmaker">Table - 
<%= Language.Phrase("Edit") %>&nbsp;<%= Language.Phrase("TblTypeTABLE") %><%= SiteManagement.TableCaption %></p>
<p class="aspnetmaker"><a href="<%= SiteManagement.ReturnUrl %>"><%= Language.Phrase("GoBack") %></a></p>
<% SiteManagement_edit.ShowPageHeader() %>
<% SiteManagement_edit.ShowMessage() %>
<form action="<%= ew_CurrentPage %>" method="post" enctype="multipart/form-data" name="fSiteManagementedit" id="fSiteManagementedit" onsubmit="return SiteManagement_edit.ValidateForm(this);">
<br />
<input type="hidden" name="cmd" value="update">
<table class="ewTable" cellspacing="0" width="100%">
	<tr>
	<td>
<table cellspacing="0" class="ewTableAlt">
<% If SiteManagement.TitleAR.Visible Then %>
	<tr id="r_TitleAR"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.TitleAR.FldCaption %></td>
		<td<%= SiteManagement.TitleAR.CellAttributes %>><span id="el_TitleAR">
<input type="text" name="x_TitleAR" id="x_TitleAR" size="85" value="<%= SiteManagement.TitleAR.EditValue %>"<%= SiteManagement.TitleAR.EditAttributes %> />
</span><%= SiteManagement.TitleAR.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.TitleEN.Visible Then %>
	<tr id="r_TitleEN"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.TitleEN.FldCaption %></td>
		<td<%= SiteManagement.TitleEN.CellAttributes %>><span id="el_TitleEN">
<input type="text" name="x_TitleEN" id="x_TitleEN" size="85" value="<%= SiteManagement.TitleEN.EditValue %>"<%= SiteManagement.TitleEN.EditAttributes %> />
</span><%= SiteManagement.TitleEN.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.DescriptionAR.Visible Then %>
	<tr id="r_DescriptionAR"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.DescriptionAR.FldCaption %></td>
		<td<%= SiteManagement.DescriptionAR.CellAttributes %>><span id="el_DescriptionAR">
<textarea name="x_DescriptionAR" id="x_DescriptionAR" cols="35" rows="4"<%= SiteManagement.DescriptionAR.EditAttributes %>><%= SiteManagement.DescriptionAR.EditValue %></textarea>
<script type="text/javascript">
<!--
<% If SiteManagement.DescriptionAR.ReadOnly Then %>
new ew_ReadOnlyTextArea('x_DescriptionAR', 35*_width_multiplier, 4*_height_multiplier);
<% Else %>
new ew_TextArea('x_DescriptionAR', 35*_width_multiplier, 4*_height_multiplier, false, false);
<% End If %>
-->
</script>
</span><%= SiteManagement.DescriptionAR.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.DescriptionEN.Visible Then %>
	<tr id="r_DescriptionEN"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.DescriptionEN.FldCaption %></td>
		<td<%= SiteManagement.DescriptionEN.CellAttributes %>><span id="el_DescriptionEN">
<textarea name="x_DescriptionEN" id="x_DescriptionEN" cols="35" rows="4"<%= SiteManagement.DescriptionEN.EditAttributes %>><%= SiteManagement.DescriptionEN.EditValue %></textarea>
<script type="text/javascript">
<!--
<% If SiteManagement.DescriptionEN.ReadOnly Then %>
new ew_ReadOnlyTextArea('x_DescriptionEN', 35*_width_multiplier, 4*_height_multiplier);
<% Else %>
new ew_TextArea('x_DescriptionEN', 35*_width_multiplier, 4*_height_multiplier, false, false);
<% End If %>
-->
</script>
</span><%= SiteManagement.DescriptionEN.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.Photo.Visible Then %>
	<tr id="r_Photo"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.Photo.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= SiteManagement.Photo.CellAttributes %>><span id="el_Photo">
<div id="old_x_Photo">
<% If ew_NotEmpty(SiteManagement.Photo.LinkAttributes) Then %>
<% If Not IsDBNull(SiteManagement.Photo.Upload.DbValue) Then %>
<a<%= SiteManagement.Photo.LinkAttributes %>><%= SiteManagement.Photo.EditValue %></a>
<% End If %>
<% Else %>
<% If Not IsDBNull(SiteManagement.Photo.Upload.DbValue) Then %>
<%= SiteManagement.Photo.EditValue %>
<% End If %>
<% End If %>
</div>
<div id="new_x_Photo">
<% If Not IsDBNull(SiteManagement.Photo.Upload.DbValue) Then %>
<label><input type="radio" name="a_Photo" id="a_Photo" value="1" checked="checked"><%= Language.Phrase("Keep") %></label>&nbsp;
<label><input type="radio" name="a_Photo" id="a_Photo" value="2" disabled="disabled"><%= Language.Phrase("Remove") %></label>&nbsp;
<label><input type="radio" name="a_Photo" id="a_Photo" value="3"><%= Language.Phrase("Replace") %></label><br />
<% Else %>
<input type="hidden" name="a_Photo" id="a_Photo" value="3">
<% End If %>
<% SiteManagement.Photo.EditAttrs("onchange") = "if (this.form.a_Photo[2]) this.form.a_Photo[2].checked=true;" %>
<input type="file" name="x_Photo" id="x_Photo" size="30"<%= SiteManagement.Photo.EditAttributes %>>
</div>
</span><%= SiteManagement.Photo.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.CaptionAR.Visible Then %>
	<tr id="r_CaptionAR"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.CaptionAR.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= SiteManagement.CaptionAR.CellAttributes %>><span id="el_CaptionAR">
<input type="text" name="x_CaptionAR" id="x_CaptionAR" size="85" value="<%= SiteManagement.CaptionAR.EditValue %>"<%= SiteManagement.CaptionAR.EditAttributes %> />
</span><%= SiteManagement.CaptionAR.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.CaptionEN.Visible Then %>
	<tr id="r_CaptionEN"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.CaptionEN.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= SiteManagement.CaptionEN.CellAttributes %>><span id="el_CaptionEN">
<input type="text" name="x_CaptionEN" id="x_CaptionEN" size="85" value="<%= SiteManagement.CaptionEN.EditValue %>"<%= SiteManagement.CaptionEN.EditAttributes %> />
</span><%= SiteManagement.CaptionEN.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.URLTitleAR.Visible Then %>
	<tr id="r_URLTitleAR"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.URLTitleAR.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= SiteManagement.URLTitleAR.CellAttributes %>><span id="el_URLTitleAR">
<input type="text" name="x_URLTitleAR" id="x_URLTitleAR" size="85" value="<%= SiteManagement.URLTitleAR.EditValue %>"<%= SiteManagement.URLTitleAR.EditAttributes %> />
</span><%= SiteManagement.URLTitleAR.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.URLTitleEN.Visible Then %>
	<tr id="r_URLTitleEN"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.URLTitleEN.FldCaption %></td>
		<td<%= SiteManagement.URLTitleEN.CellAttributes %>><span id="el_URLTitleEN">
<input type="text" name="x_URLTitleEN" id="x_URLTitleEN" size="85" value="<%= SiteManagement.URLTitleEN.EditValue %>"<%= SiteManagement.URLTitleEN.EditAttributes %> />
</span><%= SiteManagement.URLTitleEN.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.BrowserTitleAR.Visible Then %>
	<tr id="r_BrowserTitleAR"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.BrowserTitleAR.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= SiteManagement.BrowserTitleAR.CellAttributes %>><span id="el_BrowserTitleAR">
<input type="text" name="x_BrowserTitleAR" id="x_BrowserTitleAR" size="85" maxlength="600" value="<%= SiteManagement.BrowserTitleAR.EditValue %>"<%= SiteManagement.BrowserTitleAR.EditAttributes %> />
</span><%= SiteManagement.BrowserTitleAR.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.BrowserTitleEN.Visible Then %>
	<tr id="r_BrowserTitleEN"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.BrowserTitleEN.FldCaption %></td>
		<td<%= SiteManagement.BrowserTitleEN.CellAttributes %>><span id="el_BrowserTitleEN">
<input type="text" name="x_BrowserTitleEN" id="x_BrowserTitleEN" size="85" maxlength="600" value="<%= SiteManagement.BrowserTitleEN.EditValue %>"<%= SiteManagement.BrowserTitleEN.EditAttributes %> />
</span><%= SiteManagement.BrowserTitleEN.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.MetaKeywordAR.Visible Then %>
	<tr id="r_MetaKeywordAR"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.MetaKeywordAR.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= SiteManagement.MetaKeywordAR.CellAttributes %>><span id="el_MetaKeywordAR">
<input type="text" name="x_MetaKeywordAR" id="x_MetaKeywordAR" size="85" maxlength="1000" value="<%= SiteManagement.MetaKeywordAR.EditValue %>"<%= SiteManagement.MetaKeywordAR.EditAttributes %> />
</span><%= SiteManagement.MetaKeywordAR.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.MetaKeywordEN.Visible Then %>
	<tr id="r_MetaKeywordEN"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.MetaKeywordEN.FldCaption %></td>
		<td<%= SiteManagement.MetaKeywordEN.CellAttributes %>><span id="el_MetaKeywordEN">
<input type="text" name="x_MetaKeywordEN" id="x_MetaKeywordEN" size="85" maxlength="1000" value="<%= SiteManagement.MetaKeywordEN.EditValue %>"<%= SiteManagement.MetaKeywordEN.EditAttributes %> />
</span><%= SiteManagement.MetaKeywordEN.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.MetaDescriptionAR.Visible Then %>
	<tr id="r_MetaDescriptionAR"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.MetaDescriptionAR.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= SiteManagement.MetaDescriptionAR.CellAttributes %>><span id="el_MetaDescriptionAR">
<textarea name="x_MetaDescriptionAR" id="x_MetaDescriptionAR" cols="85" rows="5"<%= SiteManagement.MetaDescriptionAR.EditAttributes %>><%= SiteManagement.MetaDescriptionAR.EditValue %></textarea>
</span><%= SiteManagement.MetaDescriptionAR.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.MetaDescriptionEN.Visible Then %>
	<tr id="r_MetaDescriptionEN"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.MetaDescriptionEN.FldCaption %></td>
		<td<%= SiteManagement.MetaDescriptionEN.CellAttributes %>><span id="el_MetaDescriptionEN">
<textarea name="x_MetaDescriptionEN" id="x_MetaDescriptionEN" cols="85" rows="5"<%= SiteManagement.MetaDescriptionEN.EditAttributes %>><%= SiteManagement.MetaDescriptionEN.EditValue %></textarea>
</span><%= SiteManagement.MetaDescriptionEN.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.SortAR.Visible Then %>
	<tr id="r_SortAR"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.SortAR.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= SiteManagement.SortAR.CellAttributes %>><span id="el_SortAR">
<input type="text" name="x_SortAR" id="x_SortAR" size="30" value="<%= SiteManagement.SortAR.EditValue %>"<%= SiteManagement.SortAR.EditAttributes %> />
</span><%= SiteManagement.SortAR.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.SortEN.Visible Then %>
	<tr id="r_SortEN"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.SortEN.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
		<td<%= SiteManagement.SortEN.CellAttributes %>><span id="el_SortEN">
<input type="text" name="x_SortEN" id="x_SortEN" size="30" value="<%= SiteManagement.SortEN.EditValue %>"<%= SiteManagement.SortEN.EditAttributes %> />
</span><%= SiteManagement.SortEN.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.ViewsAR.Visible Then %>
	<tr id="r_ViewsAR"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.ViewsAR.FldCaption %></td>
		<td<%= SiteManagement.ViewsAR.CellAttributes %>><span id="el_ViewsAR">
<div<%= SiteManagement.ViewsAR.ViewAttributes %>><%= SiteManagement.ViewsAR.EditValue %></div>
<input type="hidden" name="x_ViewsAR" id="x_ViewsAR" value="<%= ew_HtmlEncode(SiteManagement.ViewsAR.CurrentValue) %>" />
</span><%= SiteManagement.ViewsAR.CustomMsg %></td>
	</tr>
<% End If %>
<% If SiteManagement.ViewsEN.Visible Then %>
	<tr id="r_ViewsEN"<%= SiteManagement.RowAttributes %>>
		<td class="ewTableHeader"><%= SiteManagement.ViewsEN.FldCaption %></td>
		<td<%= SiteManagement.ViewsEN.CellAttributes %>><span id="el_ViewsEN">
<div<%= SiteManagement.ViewsEN.ViewAttributes %>><%= SiteManagement.ViewsEN.EditValue %></div>
<input type="hidden" name="x_ViewsEN" id="x_ViewsEN" value="<%= ew_HtmlEncode(SiteManagement.ViewsEN.CurrentValue) %>" />
</span><%= SiteManagement.ViewsEN.CustomMsg %></td>
	</tr>
<% End If %>
</table>
</div>
</td></tr></table>
<input type="hidden" name="x_ID" id="x_ID" value="<%= ew_HtmlEncode(SiteManagement.ID.CurrentValue) %>" />
<p />
<input type="submit" name="btnAction" id="btnAction" value="<%= ew_BtnCaption(Language.Phrase("EditBtn")) %>" />
</form>
<% SiteManagement_edit.ShowPageFooter() %>
</asp:Content>
