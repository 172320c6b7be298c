-- The site's database, its user and tables; safe to load again.
CREATE DATABASE IF NOT EXISTS sitedb CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'site'@'localhost' IDENTIFIED BY 'site';
GRANT ALL ON sitedb.* TO 'site'@'localhost';
USE sitedb;

CREATE TABLE IF NOT EXISTS ClientContactType (
	`ID` INT AUTO_INCREMENT PRIMARY KEY,
	`TypeName` VARCHAR(50) NOT NULL,
	`Sort` INT NULL,
	`Show` INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS SiteManagement (
	`ID` INT AUTO_INCREMENT PRIMARY KEY,
	`TitleAR` VARCHAR(255), `TitleEN` VARCHAR(255),
	`DescriptionAR` TEXT, `DescriptionEN` TEXT,
	`Photo` VARCHAR(255),
	`CaptionAR` VARCHAR(255), `CaptionEN` VARCHAR(255),
	`URLTitleAR` VARCHAR(255), `URLTitleEN` VARCHAR(255),
	`BrowserTitleAR` VARCHAR(600), `BrowserTitleEN` VARCHAR(600),
	`MetaKeywordAR` VARCHAR(1000), `MetaKeywordEN` VARCHAR(1000),
	`MetaDescriptionAR` TEXT, `MetaDescriptionEN` TEXT,
	`SortAR` INT NOT NULL DEFAULT 0, `SortEN` INT NOT NULL DEFAULT 0,
	`ViewsAR` INT NOT NULL DEFAULT 0, `ViewsEN` INT NOT NULL DEFAULT 0
);

INSERT IGNORE INTO SiteManagement (`ID`, `TitleAR`, `TitleEN`, `DescriptionAR`, `DescriptionEN`, `CaptionAR`, `CaptionEN`, `URLTitleAR`, `URLTitleEN`, `BrowserTitleAR`, `BrowserTitleEN`, `MetaKeywordAR`, `MetaKeywordEN`, `MetaDescriptionAR`, `MetaDescriptionEN`, `SortAR`, `SortEN`, `ViewsAR`, `ViewsEN`) VALUES
(1, 'الرئيسية', 'Home', 'مرحبا بكم في موقعنا', 'Welcome to our site', 'الرئيسية', 'Home', 'home', 'home', 'الصفحة الرئيسية', 'Home page', 'الرئيسية', 'home', 'الصفحة الرئيسية للموقع', 'The home page of the site', 1, 1, 120, 95),
(2, 'من نحن', 'About us', 'نبذة عن الشركة', 'About the company', 'من نحن', 'About us', 'about', 'about', 'من نحن', 'About us', 'من نحن', 'about', 'نبذة عن الشركة', 'About the company', 2, 2, 40, 33),
(3, 'اتصل بنا', 'Contact us', 'طرق التواصل معنا', 'How to reach us', 'اتصل بنا', 'Contact us', 'contact', 'contact', 'اتصل بنا', 'Contact us', 'اتصل', 'contact', 'طرق التواصل معنا', 'How to reach us', 3, 3, 18, 12);
