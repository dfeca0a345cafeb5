using System;
using System.Collections.Generic;
using System.Xml;
using IXVIVAN.Common.Xml;
using System.IO;
using System.Reflection;

namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// Document 파일(*.xml)을 관리하는 클래스이다.
	/// </summary>
	/// <remarks>Document 파일은 Document 클래스가 생성하는 ZIP파일(*.mwx) 파일의 루트 파일이며, Document와 관련된 파일들에 대한 정보를 저장하고 관리한다. </remarks>
	public static class DocumentFile
	{
		/// <summary>
		/// Document 파일 명 
		/// <para>
		/// 다른 파일 또는 폴더와 달리 Document 파일은 고정적인 명칭을 부여하였다
		/// 기능성이 불충분하다는 판단 하에 경우에 따라 Document 파일이 다른 명칭으로
		/// 변경될 가능성이 있다.
		/// </para>
		/// </summary>
		public static string FILENAME = "Document.xml";
		/// <summary>
		/// 첨부문서 폴더 명 
		/// <para>
		/// 다른 파일 또는 폴더와 달리 Document 파일로서 파일 이름으로 저장되는 형태가
		/// 아니기 때문에 고정된 값을 사용해도 별 문제가 없을 것 같다.
		/// </para>
		/// </summary>
		public static string ATTACHMENTS_PATH = "Attachments";

		/// <summary>
		/// docPath 폴더 내부에 존재하는 document.xml 파일을 Load 하여 document 객체
		/// 의 속성을 설정한다.
		/// </summary>
		/// <param name="docPath">Document 파일을 Load할 폴더</param>
		/// <param name="document">Load한 정보로 설정할 Document 객체</param>
		/// <returns>수행 성공 여부</returns>
		public static bool Load(string docPath, DocumentInfo document)
		{
			//Document 파일(*.xml)의 Load
			XmlDocumenter xd = new XmlDocumenter();
			// With no resolver, Load never fetches external DTDs or entities named in
			// Document.xml.
			xd.Document.XmlResolver = null;
			xd.Document.Load(docPath + "\\" + FILENAME);

			// Docuemnt Version을 검사하여 읽을 수 있는 경우만 Load
			string documentVersion = xd.GetAttribute(xd.RootElement, "Version");

			// A 0.9 file holds a single mind map. It is converted and written straight back as
			// 1.0, so the next Load takes the 1.0 path.
			if (documentVersion == "0.9")
			{
				Load09(xd, document);

				Save(docPath, document);
			}
			else if (documentVersion == "1.0")
			{
				Load10(xd, document);
			}
			else
			{
				// An unknown or missing version leaves the document untouched.
				return false;
			}
			return true;
		}

		/// <summary>
		/// 버전 1.0 DocumentInfo 파일 컨텐츠를 DocumentInfo 객체에 설정한다. 
		/// </summary>
		public static bool Load10(XmlDocumenter xd, DocumentInfo document)
		{
			// Results are appended to whatever the document already holds. Nothing is cleared
			// first.
			XmlNodeList contents = xd.Document.SelectNodes("/Document/Contents/Content");

			foreach (System.Xml.XmlNode xn in contents)
			{
				ContentInfo content = new ContentInfo();

				content.Id = xd.GetAttribute(xn, "Id");
				// Parsing is case-sensitive and also accepts aliases and numeric strings. An
				// unknown name throws ArgumentException, which Load does not catch.
				content.Type = (ContentType)Enum.Parse(typeof(ContentType),xd.GetAttribute(xn, "Type"));
				content.FileName = xd.GetAttribute(xn, "FileName");

				document.AddContent(content);
			}

			// The Count attributes written by Save are ignored here. The number of elements
			// decides.
			XmlNodeList attachments = xd.Document.SelectNodes("/Document/Attachments/Attachment");

			foreach (System.Xml.XmlNode xn in attachments)
			{
				string attachment = xd.GetAttribute(xn, "FileName");

				document.AddAttachment(attachment);
			}

			XmlNodeList views = xd.Document.SelectNodes("/Document/Views/View");

			foreach (System.Xml.XmlNode xn in views)
			{
				ViewInfo view = new ViewInfo();

				view.ContentId = xd.GetAttribute(xn, "ContentId");
				view.Type = (ViewType)Enum.Parse(typeof(ViewType), xd.GetAttribute(xn, "Type"));

				document.AddView(view);
			}

			XmlNode thumbnail = xd.Document.SelectSingleNode("/Document/Thumbnail");

			document.Thumbnail = xd.GetAttribute(thumbnail, "FileName");

			return true;
		}

		/// <summary>
		/// 버전 0.9 DocumentInfo 파일 컨텐츠를 DocumentInfo 객체에 설정한다. 
		/// </summary>
		public static bool Load09(XmlDocumenter xd, DocumentInfo document)
		{
			// Version 0.9 keeps the content file name on the root element and has no Views
			// element.
			XmlNode root = xd.Document.SelectSingleNode("/Document");

			ContentInfo content = new ContentInfo();

			content.Id = "MindMap1";
			content.Type = ContentType.MindMap;
			content.FileName = xd.GetAttribute(root, "FileName");

			// This pairs the content with an Html view, matching what a 1.0 file stores
			// explicitly.
			document.AddContent(content, ViewType.Html);

			XmlNodeList attachments = xd.Document.SelectNodes("/Document/Attachments/Attachment");

			foreach (System.Xml.XmlNode xn in attachments)
			{
				string attachment = xd.GetAttribute(xn, "FileName");

				document.AddAttachment(attachment);
			}

			return true;
		}

		/// <summary>
		/// docPath 폴더 내부에 document.xml 파일을 생성하고 document 객체의 내용을
		/// 저장한다. Document 파일의 버전은 '1.0' 이다. 
		/// </summary>
		/// <param name="docPath">Document 파일을 생성할 폴더</param>
		/// <param name="document">속성정보를 Document 파일로 생성할 Document 객체</param>
		/// <returns>수행 성공 여부</returns>
		public static bool Save(string docPath, DocumentInfo document)
		{
			// Document 파일(*.xml) 폴더 핸들러
			// 현재 Document 파일(*.xml)의 스키마(형식)은 1.0 버전이다.
			XmlDocumenter xd = new XmlDocumenter("utf-8", "Document");
			// Load recognises only "0.9" and "1.0", so this value must stay in that set.
			xd.AppendAttribute(xd.RootElement, "Version", "1.0");
			
			// contents
			XmlElement contents;
			contents = xd.AppendChild(xd.RootElement, "Contents");
			xd.AppendAttribute(contents, "Count", document.ContentsCount.ToString());

			IEnumerator<ContentInfo> contentEnum = document.ContentsEnumerator;
			// Each get of ContentsEnumerator returns a fresh enumerator, so Reset only rewinds
			// that one. Changing the contents while looping makes MoveNext throw.
			contentEnum.Reset();

			while (contentEnum.MoveNext())
			{
				ContentInfo content = contentEnum.Current;

				XmlElement element = xd.AppendChild(contents, "Content");

				xd.AppendAttribute(element, "Id", content.Id);
				xd.AppendAttribute(element, "Type", GetName(content.Type));
				xd.AppendAttribute(element, "FileName", content.FileName);
			}

			// attachment
			XmlElement attachments = xd.AppendChild(xd.RootElement, "Attachments");
			xd.AppendAttribute(attachments, "Count", document.Attachments.Count.ToString());

			foreach (string attachment in document.Attachments)
			{
				XmlElement element = xd.AppendChild(attachments, "Attachment");

				// Only the file name is stored. MWXFile rebuilds the path under the Attachments
				// folder.
				xd.AppendAttribute(element, "FileName", Path.GetFileName(attachment));
			}

			// views
			XmlElement views = xd.AppendChild(xd.RootElement, "Views");
			xd.AppendAttribute(views, "Count", document.Views.Count.ToString());

			foreach (ViewInfo view in document.Views)
			{
				XmlElement element = xd.AppendChild(views, "View");

				xd.AppendAttribute(element, "ContentId", view.ContentId);
				xd.AppendAttribute(element, "Type", GetName(view.Type));
			}

			// thumbnail
			XmlElement thumbnail = xd.AppendChild(xd.RootElement, "Thumbnail");

			xd.AppendAttribute(thumbnail, "FileName", document.Thumbnail);

			xd.Document.Save(docPath + "\\" + FILENAME);

			return true;
		}

		/// <summary>
		/// ContentType and ViewType give several names to one value and ToString() may return any
		/// of them; the file gets the first declared name.
		/// </summary>
		private static string GetName(Enum value)
		{
			foreach (FieldInfo field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (field.GetValue(null).Equals(value))
				{
					return field.Name;
				}
			}
			// Reached only when no field matches, such as an integer cast to the enum. ToString
			// then gives the number, e.g. "7".
			return value.ToString();
		}
	}
}
