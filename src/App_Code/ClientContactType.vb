' Table ClientContactType
Public Class cClientContactType
	Inherits cTable
	Public ID As New cField("ID", "ID")
	Public TypeName As New cField("TypeName", "Type Name")
	''' <summary>
	''' Carries the IncorrectInteger phrase as its error message.
	''' </summary>
	Public Sort As New cField("Sort", "Sort", Language.Phrase("IncorrectInteger"))
	Public Show As New cField("Show", "Show")

	Public Sub New()
		MyBase.New("ClientContactType", "Client Contact Type", "ClientContactTypelist.aspx")
		' LoadRow and RenderEditRow go through exactly these fields.
		Fields.AddRange({ID, TypeName, Sort, Show})
	End Sub

End Class
