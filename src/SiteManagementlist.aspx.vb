' Loads every SiteManagement row, ordered by SortAR, into Rows for the page markup.
Imports System
Imports System.Data

Partial Class SiteManagementlist
	Inherits System.Web.UI.Page
	Public SiteManagement As New cSiteManagement
	Public Rows As DataRowCollection

	Private Sub Page_Load(ByVal sender As Object, ByVal e As EventArgs) Handles Me.Load
		Rows = SiteManagement.LoadList("SortAR").Rows
	End Sub

End Class
