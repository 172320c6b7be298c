Imports System.IO
Imports System.Text
Imports System.Web.Hosting

' Mono's page parser takes an HTML comment inside a client script ("<!-- ... //-->") as plain text and
' leaves the <% %> blocks in it unrun, where ASP.NET runs them. This hands the parser each page with
' the comment's "<!--" written by a code block, so that the blocks run and the page's output is the same.
Public Class ewPageProvider
	Inherits VirtualPathProvider

	Public Shared Sub AppInitialize()
		HostingEnvironment.RegisterVirtualPathProvider(New ewPageProvider)
	End Sub

	Public Overrides Function GetFile(ByVal virtualPath As String) As VirtualFile
		Dim file As VirtualFile = Previous.GetFile(virtualPath)
		If file Is Nothing OrElse Not virtualPath.EndsWith(".aspx") Then Return file
		Return New ewPageFile(virtualPath, file)
	End Function

	Private Class ewPageFile
		Inherits VirtualFile
		Private File As VirtualFile

		Public Sub New(ByVal virtualPath As String, ByVal file As VirtualFile)
			MyBase.New(virtualPath)
			Me.File = file
		End Sub

		Public Overrides Function Open() As Stream
			Dim text As String = New StreamReader(File.Open(), Encoding.UTF8).ReadToEnd()
			Return New MemoryStream(Encoding.UTF8.GetBytes(text.Replace("<!--", "<%= ""<"" %>!--")))
		End Function

	End Class

End Class
