' Shared helpers and data classes for the pages: encoding text for HTML and JavaScript, turning
' form values into database values, looking up phrases, and the cField, cTable and cPage classes.
' A table object is built with its list of fields. LoadRow fills each field's CurrentValue from
' the row with a given ID. RenderEditRow then HTML-encodes those values into EditValue for the
' markup. Insert and Update write a dictionary of column-to-value pairs as SQL parameters. Each
' Query call opens its own connection from the "db" connection string and closes it before
' returning, so no connection outlives a call.
Imports System
Imports System.Collections.Generic
Imports System.Configuration
Imports System.Data
Imports System.Linq
Imports System.Web
Imports Microsoft.VisualBasic
Imports MySqlConnector

' Shared functions used by every page
Public Module ew

	''' <summary>
	''' The backslash is escaped first so the backslashes added for quotes and line breaks are not
	''' doubled: a"b becomes a\"b. Nothing becomes an empty string.
	''' </summary>
	Public Function ew_JsEncode2(ByVal val As Object) As String
		Return Convert.ToString(val).Replace("\", "\\").Replace("""", "\""").Replace(vbCr, "\r").Replace(vbLf, "\n")
	End Function

	Public Function ew_HtmlEncode(ByVal val As Object) As String
		Return HttpUtility.HtmlEncode(Convert.ToString(val))
	End Function

	Public Function ew_BtnCaption(ByVal caption As String) As String
		Return ew_HtmlEncode(caption)
	End Function

	''' <summary>
	''' Values are compared as trimmed text, so " 3" equals 3, and Nothing equals "".
	''' </summary>
	Public Function ew_SameStr(ByVal v1 As Object, ByVal v2 As Object) As Boolean
		Return Convert.ToString(v1).Trim() = Convert.ToString(v2).Trim()
	End Function

	''' <summary>
	''' Nothing and DBNull both convert to "", so both count as empty.
	''' </summary>
	Public Function ew_NotEmpty(ByVal val As Object) As Boolean
		Return Convert.ToString(val) <> ""
	End Function

	' Current page file name, without the query string
	Public Function ew_CurrentPage() As String
		' Request.Path carries no query string, so /site/SiteManagementedit.aspx?ID=4 gives
		' SiteManagementedit.aspx.
		Return IO.Path.GetFileName(HttpContext.Current.Request.Path)
	End Function

	' Form value as the database takes it: empty is NULL
	Public Function ew_DbValue(ByVal val As String) As Object
		' Only Nothing and "" become NULL; a blank such as " " is still stored as text.
		If String.IsNullOrEmpty(val) Then Return DBNull.Value
		Return val
	End Function

End Module

' Phrases of the site's language
Public Module Language

	Private ReadOnly Phrases As New Dictionary(Of String, String) From {
		{"Add", "Add"}, {"Edit", "Edit"}, {"TblTypeTABLE", "Table: "}, {"GoBack", "Go Back"},
		{"FieldRequiredIndicator", "<span class=""ewRequired"">&nbsp;*</span>"},
		{"AddBtn", "Add"}, {"EditBtn", "Save"}, {"Keep", "Keep"}, {"Remove", "Remove"}, {"Replace", "Replace"},
		{"IncorrectInteger", "Incorrect integer value"}, {"AddSuccess", "Add succeeded"},
		{"UpdateSuccess", "Update succeeded"}, {"AddLink", "Add"}, {"EditLink", "Edit"}}

	''' <summary>
	''' An unknown id comes back unchanged, so a missing phrase shows its key instead of failing.
	''' </summary>
	Public Function Phrase(ByVal id As String) As String
		Dim val As String = Nothing
		If Phrases.TryGetValue(id, val) Then Return val
		Return id
	End Function

End Module

' Stored value of an upload field
Public Class cUpload
	''' <summary>
	''' Holds DBNull until LoadRow copies the column into it; the edit page tests it to decide
	''' whether to link a photo.
	''' </summary>
	Public DbValue As Object = DBNull.Value
End Class

' Field of a table
Public Class cField
	Public FldName, FldCaption, FldErrMsg As String
	Public Visible As Boolean = True
	Public [ReadOnly] As Boolean = False
	Public CellAttributes As String = ""
	Public ViewAttributes As String = ""
	Public LinkAttributes As String = ""
	Public CustomMsg As String = ""
	Public CurrentValue As Object
	Public EditValue As Object
	Public EditAttrs As New Dictionary(Of String, String)
	Public Upload As New cUpload

	Public Sub New(ByVal name As String, ByVal caption As String, Optional ByVal errMsg As String = "")
		FldName = name
		FldCaption = caption
		FldErrMsg = errMsg
	End Sub

	Public ReadOnly Property EditAttributes() As String
		Get
			' Each pair becomes  key="value" with only the value HTML-encoded; an empty dictionary
			' gives "".
			Return String.Concat(EditAttrs.Select(Function(a) " " & a.Key & "=""" & ew_HtmlEncode(a.Value) & """"))
		End Get
	End Property

End Class

' Table, its fields and its SQL
Public Class cTable
	Public TableName, TableCaption, ReturnUrl As String
	Public RowAttributes As String = ""
	Public Fields As New List(Of cField)

	Public Sub New(ByVal name As String, ByVal caption As String, ByVal listPage As String)
		TableName = name
		TableCaption = caption
		ReturnUrl = listPage
	End Sub

	Private Function Command(ByVal conn As MySqlConnection, ByVal sql As String, ByVal values As Dictionary(Of String, Object)) As MySqlCommand
		Dim cmd As New MySqlCommand(sql, conn)
		For Each v As KeyValuePair(Of String, Object) In values
			cmd.Parameters.AddWithValue("@" & v.Key, v.Value)
		Next
		Return cmd
	End Function

	Private Function Query(ByVal sql As String, ByVal values As Dictionary(Of String, Object)) As DataTable
		Dim dt As New DataTable
		Using conn As New MySqlConnection(ConfigurationManager.ConnectionStrings("db").ConnectionString)
			conn.Open()
			' The SQL text picks the path: text starting with SELECT (case-sensitive) loads rows,
			' and anything else runs without results and returns an empty DataTable.
			If sql.StartsWith("SELECT") Then
				dt.Load(Command(conn, sql, values).ExecuteReader())
			Else
				Command(conn, sql, values).ExecuteNonQuery()
			End If
		End Using
		Return dt
	End Function

	Public Function LoadList(ByVal orderBy As String) As DataTable
		' orderBy is put into the SQL as a backticked column name, not as a parameter.
		Return Query("SELECT * FROM `" & TableName & "` ORDER BY `" & orderBy & "`", New Dictionary(Of String, Object))
	End Function

	' Loads the row of the key into the fields; False when there is none
	Public Function LoadRow(ByVal key As Object) As Boolean
		Dim dt As DataTable = Query("SELECT * FROM `" & TableName & "` WHERE `ID` = @ID", New Dictionary(Of String, Object) From {{"ID", key}})
		' When no row has the key, the fields keep their old values.
		If dt.Rows.Count = 0 Then Return False
		For Each fld As cField In Fields
			' Every field name must be a column of the result. The value is also copied to
			' Upload.DbValue.
			fld.CurrentValue = dt.Rows(0)(fld.FldName)
			fld.Upload.DbValue = fld.CurrentValue
		Next
		Return True
	End Function

	Public Sub Insert(ByVal values As Dictionary(Of String, Object))
		' The column list and the placeholders come from the same keys in the same order: keys
		' TypeName, Sort give (`TypeName`, `Sort`) VALUES (@TypeName, @Sort).
		Query("INSERT INTO `" & TableName & "` (`" & String.Join("`, `", values.Keys) & "`) VALUES (@" & String.Join(", @", values.Keys) & ")", values)
	End Sub

	Public Sub Update(ByVal key As Object, ByVal values As Dictionary(Of String, Object))
		' The SET list is built before ID is added, so ID is matched in WHERE but never set:
		' {TitleAR} gives `TitleAR` = @TitleAR.
		Dim sets As String = String.Join(", ", values.Keys.Select(Function(k) "`" & k & "` = @" & k))
		' This writes into the caller's dictionary and replaces any ID entry already in it.
		values("ID") = key
		Query("UPDATE `" & TableName & "` SET " & sets & " WHERE `ID` = @ID", values)
	End Sub

	' Each field's value, ready for the markup
	Public Sub RenderEditRow()
		For Each fld As cField In Fields
			' Nothing and DBNull both render as "".
			fld.EditValue = ew_HtmlEncode(fld.CurrentValue)
		Next
	End Sub

End Class

' Page object: its message, header and footer
Public Class cPage
	Public Message As String = ""

	Public Sub ShowPageHeader()
	End Sub

	Public Sub ShowMessage()
		' With an empty message, nothing is written.
		If Message <> "" Then HttpContext.Current.Response.Write("<p class=""ewMessage"">" & ew_HtmlEncode(Message) & "</p>")
	End Sub

	Public Sub ShowPageFooter()
	End Sub

End Class
