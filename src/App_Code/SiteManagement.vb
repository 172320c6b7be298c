' Table SiteManagement
Public Class cSiteManagement
	Inherits cTable
	Public ID As New cField("ID", "ID")
	Public TitleAR As New cField("TitleAR", "Title (AR)")
	Public TitleEN As New cField("TitleEN", "Title (EN)")
	Public DescriptionAR As New cField("DescriptionAR", "Description (AR)")
	Public DescriptionEN As New cField("DescriptionEN", "Description (EN)")
	''' <summary>
	''' The edit page stores only the uploaded file's name here, and links it under uploads/.
	''' </summary>
	Public Photo As New cField("Photo", "Photo")
	Public CaptionAR As New cField("CaptionAR", "Caption (AR)")
	Public CaptionEN As New cField("CaptionEN", "Caption (EN)")
	Public URLTitleAR As New cField("URLTitleAR", "URL Title (AR)")
	Public URLTitleEN As New cField("URLTitleEN", "URL Title (EN)")
	Public BrowserTitleAR As New cField("BrowserTitleAR", "Browser Title (AR)")
	Public BrowserTitleEN As New cField("BrowserTitleEN", "Browser Title (EN)")
	Public MetaKeywordAR As New cField("MetaKeywordAR", "Meta Keyword (AR)")
	Public MetaKeywordEN As New cField("MetaKeywordEN", "Meta Keyword (EN)")
	Public MetaDescriptionAR As New cField("MetaDescriptionAR", "Meta Description (AR)")
	Public MetaDescriptionEN As New cField("MetaDescriptionEN", "Meta Description (EN)")
	''' <summary>
	''' The list page orders rows by SortAR.
	''' </summary>
	Public SortAR As New cField("SortAR", "Sort (AR)", Language.Phrase("IncorrectInteger"))
	Public SortEN As New cField("SortEN", "Sort (EN)", Language.Phrase("IncorrectInteger"))
	''' <summary>
	''' The edit page never writes ViewsAR or ViewsEN, so saving keeps their stored values.
	''' </summary>
	Public ViewsAR As New cField("ViewsAR", "Views (AR)")
	Public ViewsEN As New cField("ViewsEN", "Views (EN)")

	Public Sub New()
		MyBase.New("SiteManagement", "Site Management", "SiteManagementlist.aspx")
		' This order drives LoadRow, RenderEditRow and the edit page's save loop, and each name
		' must be a column of the table, or LoadRow fails when it reads the row.
		Fields.AddRange({ID, TitleAR, TitleEN, DescriptionAR, DescriptionEN, Photo, CaptionAR, CaptionEN, URLTitleAR, URLTitleEN, BrowserTitleAR, BrowserTitleEN, _
			MetaKeywordAR, MetaKeywordEN, MetaDescriptionAR, MetaDescriptionEN, SortAR, SortEN, ViewsAR, ViewsEN})
	End Sub

End Class
