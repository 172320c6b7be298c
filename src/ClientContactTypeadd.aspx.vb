' Renders the add form; with no row loaded, RenderEditRow turns every field value into an empty
' string.
Imports System

Partial Class ClientContactTypeadd
	Inherits System.Web.UI.Page
	Public ClientContactType As New cClientContactType
	Public ClientContactType_add As New cPage
	Public selwrk As String

	Private Sub Page_Load(ByVal sender As Object, ByVal e As EventArgs) Handles Me.Load
		ClientContactType.RenderEditRow()
	End Sub

End Class
