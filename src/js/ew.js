// Client script of the site's pages

// Page object: the page sets PageID, FormID, ValidateForm and ValidateRequired on it
function ew_Page(name) {
	this.Name = name;
	this.Form_CustomValidate = function(fobj) { return true; }; // no custom validation by default
}

// Phrases of the client script
var ewLanguage = {
	Phrases: { EnterRequiredField: "Please enter required field", WrongFileType: "File type is not allowed." },
	Phrase: function(id) { return this.Phrases[id] || id; }
};

function ew_HasValue(elm) {
	return String(elm.value).replace(/^\s+|\s+$/g, "") != "";
}

// Tells the user the message and puts the focus on the field
function ew_OnError(page, elm, msg) {
	alert(msg);
	if (elm.focus) elm.focus();
	return false;
}

// An empty value is allowed
function ew_CheckInteger(value) {
	return value == "" || /^[+-]?\d+$/.test(value);
}

// Image files only
function ew_CheckFileType(value) {
	return /\.(gif|jpg|jpeg|bmp|png)$/i.test(value);
}

// Pixels per text area column and row
var _width_multiplier = 8;
var _height_multiplier = 18;

// Sizes the text area by the width and height given
function ew_TextArea(id, width, height) {
	var elm = document.getElementById(id);
	elm.style.width = width + "px";
	elm.style.height = height + "px";
	this.Element = elm;
}

function ew_ReadOnlyTextArea(id, width, height) {
	ew_TextArea.call(this, id, width, height);
	this.Element.readOnly = true;
}
