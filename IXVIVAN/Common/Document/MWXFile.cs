using System;
using System.Collections.Generic;
using System.IO;
using IXVIVAN.Logging;
using IXVIVAN.Common;

namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// MWX File은 Zip(ICSharpCode.SharpZipLib) 을 이용하여 Compress 하는 형식의 파일이다. 
	/// </summary>
	public static class MWXFile
	{
		/// <summary>
		/// MWX File을 unzip하여 Document 객체에 할당한다.
		/// </summary>
		/// <param name="docPath"></param>
		/// <param name="document"></param>
		/// <param name="mwxFile"></param>
		/// <returns></returns>
		public static bool LoadTo(ILogger logger, string docPath, DocumentInfo document, string mwxFile)
		{
			Zipper z = new Zipper(logger);

			// The archive is unpacked into docPath, and Document.xml is then read from there. A
			// 0.9 file is rewritten in docPath, not in the .mwx.
			if (z.Unzip(mwxFile, docPath))
			{
				return DocumentFile.Load(docPath, document);
			}

			return false;
		}

		/// <summary>
		/// Document 객체의 내용으로 mwx 파일을 생성한다. 
		/// </summary>
		/// <param name="docPath"></param>
		/// <param name="document"></param>
		/// <param name="mwxFile"></param>
		/// <returns></returns>
		public static bool SaveFrom(ILogger logger, string docPath, DocumentInfo document, string mwxFile)
		{
			string mwxFolder = Path.GetDirectoryName( mwxFile );

			// A bare file name has an empty folder, so nothing is created for it.
			if ( !String.IsNullOrEmpty( mwxFolder ) && !Directory.Exists( mwxFolder ) )
				Directory.CreateDirectory( mwxFolder );

			// Document.xml is regenerated first so that the archive carries the current state.
			if (!DocumentFile.Save(docPath, document))
			{
				return false;
			}

			Zipper z = new Zipper(logger);

			// zip document.xml
			string metaFile = docPath + "\\" + DocumentFile.FILENAME;
			z.AddFile(metaFile, DocumentFile.FILENAME);

			// contents
			IEnumerator<ContentInfo> contents = document.ContentsEnumerator;
			contents.Reset();

			while(contents.MoveNext())
			{
				ContentInfo content = contents.Current;

				string source = docPath + "\\" + content.FileName;

				z.AddFile(source, content.FileName);
			}

			// attachments
			string attachmentsFolder = docPath + "\\" + DocumentFile.ATTACHMENTS_PATH;

			foreach(string attachment in document.Attachments)
			{
				string file = attachmentsFolder + "\\" + attachment;

				z.AddFile( file, DocumentFile.ATTACHMENTS_PATH + "\\" + attachment);
			}

			// thumbnail
			string thumbnail = docPath + "\\" + document.Thumbnail;

			// AddFile skips paths that do not exist. A null Thumbnail yields docPath + "\", a
			// folder, so it is left out silently, as are missing content files.
			z.AddFile(thumbnail, document.Thumbnail);

			if (!z.Zip(mwxFile))
			{
				return false;
			}

			return true;
		}
	}
}
