' Shows the ClientContactType rows ordered by Sort. When the posted t names this table, it first
' inserts the new row, so the row and a success message appear in the same response.
Imports System
Imports System.Collections.Generic
Imports System.Data

Partial Class ClientContactTypelist
	Inherits System.Web.UI.Page
	Public ClientContactType As New cClientContactType
	Public ClientContactType_list As New cPage
	Public Rows As DataRowCollection

	Private Sub Page_Load(ByVal sender As Object, ByVal e As EventArgs) Handles Me.Load

		' The add page posts its form here
		If Request.Form("t") = "ClientContactType" Then
			' An unticked Show box posts nothing, so it is stored as "0". An empty Sort is stored
			' as NULL. TypeName is stored as posted.
			ClientContactType.Insert(New Dictionary(Of String, Object) From {
				{"TypeName", Request.Form("x_TypeName")},
				{"Sort", ew_DbValue(Request.Form("x_Sort"))},
				{"Show", If(Request.Form("x_Show"), "0")}})
			ClientContactType_list.Message = Language.Phrase("AddSuccess")
		End If
		Rows = ClientContactType.LoadList("Sort").Rows
	End Sub

End Class
