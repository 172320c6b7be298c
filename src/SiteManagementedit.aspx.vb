' Edits one SiteManagement row. On an update post it saves the form fields and, when chosen, a new
' photo. It then reloads the row and goes back to the list page when no row has the key. Otherwise
' it renders the values and links any stored photo.
Imports System
Imports System.Collections.Generic
Imports System.IO
Imports System.Linq
Imports System.Web
Imports Microsoft.VisualBasic

Partial Class SiteManagementedit
	Inherits System.Web.UI.Page
	Public SiteManagement As New cSiteManagement
	Public SiteManagement_edit As New cPage

	Private Sub Page_Load(ByVal sender As Object, ByVal e As EventArgs) Handles Me.Load
		' The posted x_ID wins whenever it is present, even when empty; the ID query value is used
		' only when x_ID is absent.
		Dim key As String = If(Request.Form("x_ID"), Request.QueryString("ID"))

		' The form posts to this page: save the posted fields, the views aside, and the photo by its choice
		If Request.Form("cmd") = "update" Then
			Dim values As New Dictionary(Of String, Object)
			For Each fld As cField In SiteManagement.Fields
				' Photo is left out so that an update without a new file keeps the stored name; ID
				' is the key, not a column to set.
				If Not {"ID", "Photo", "ViewsAR", "ViewsEN"}.Contains(fld.FldName) Then values(fld.FldName) = ew_DbValue(Request.Form("x_" & fld.FldName))
			Next
			Dim file As HttpPostedFile = Request.Files("x_Photo")
			If Request.Form("a_Photo") = "3" AndAlso file IsNot Nothing AndAlso file.FileName <> "" Then ' 3: replace
				Dim folder As String = Server.MapPath("uploads")
				' Only the file name is kept, without any client path, and the file is written
				' into the uploads folder under that name.
				values("Photo") = Path.GetFileName(file.FileName)
				Directory.CreateDirectory(folder)
				file.SaveAs(Path.Combine(folder, values("Photo")))
			End If
			SiteManagement.Update(key, values)
			SiteManagement_edit.Message = Language.Phrase("UpdateSuccess")
		End If
		' The row is loaded after the update, so the page shows the saved values.
		If Not SiteManagement.LoadRow(key) Then Response.Redirect(SiteManagement.ReturnUrl)
		SiteManagement.RenderEditRow()
		If Not IsDBNull(SiteManagement.Photo.Upload.DbValue) Then
			' The stored name is URL-path-encoded for the link and then HTML-encoded for the
			' attribute.
			SiteManagement.Photo.LinkAttributes = " href=""uploads/" & ew_HtmlEncode(HttpUtility.UrlPathEncode(SiteManagement.Photo.CurrentValue)) & """ target=""_blank"""
		End If
	End Sub

End Class
