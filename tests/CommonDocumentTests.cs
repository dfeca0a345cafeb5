using System;
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using IXVIVAN.Common;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.TempPath;
using IXVIVAN.Logging;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The document package (.mdk) and the temp folders, with paths joined by "\\" as the client
    /// joins them (MONO_IOMAP=all).
    /// </summary>
    public class CommonDocumentTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a folder of its own and
        /// can reuse names like "save" and "open".
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), StringUtils.GenerateUniqueId("doctest"));
        private readonly ILogger m_logger = StaticLogManager.GetLogManager();

        public CommonDocumentTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            // Deleting recursively also removes the .mdk files and the unpacked folders the test
            // left behind.
            Directory.Delete(m_dir, true);
        }

        private string NewFolder(string name)
        {
            string path = m_dir + "\\" + name;
            Directory.CreateDirectory(path);
            return path;
        }

        // As BaseEditorController.CreateContent and the content editors' SaveContent make them.
        private static ContentInfo AddContent(DocumentInfo doc, ContentType type, string extension, string text, string folder)
        {
            ContentInfo content = new ContentInfo();
            // The content Id is unique per call. The file name is built from it, so two contents
            // never write to the same file in the folder.
            content.Id = StringUtils.GenerateUniqueId(type.ToString());
            content.Type = type;
            content.FileName = content.Id + extension;
            doc.AddContent(content);

            ViewInfo view = new ViewInfo();
            view.ContentId = content.Id;
            // None is written to the XML as "Undefined" and reads back as None (see the alias
            // theory and the round trip below).
            view.Type = ViewType.None;
            doc.AddView(view);

            // The content file goes into the folder the document is saved from, where the package
            // takes its files.
            File.WriteAllText(folder + "\\" + content.FileName, text);
            return content;
        }

        private static void WriteAttachment(string folder, string name, byte[] bytes)
        {
            // CreateDirectory does nothing if the folder already exists, so a second attachment
            // can be written the same way.
            Directory.CreateDirectory(folder + "\\" + DocumentFile.ATTACHMENTS_PATH);
            File.WriteAllBytes(folder + "\\" + DocumentFile.ATTACHMENTS_PATH + "\\" + name, bytes);
        }

        [Fact]
        public void MdkKeepsMindMapHtmlAndAttachment()
        {
            string saveFolder = NewFolder("save");
            DocumentInfo doc = new DocumentInfo();
            ContentInfo map = AddContent(doc, ContentType.MindMap, ".mw", "<map>root</map>", saveFolder);
            ContentInfo html = AddContent(doc, ContentType.HtmlDocument, ".html", "<p>text</p>", saveFolder);
            WriteAttachment(saveFolder, "pic.png", new byte[] { 1, 2, 3 });
            // An attachment needs both the file under ATTACHMENTS_PATH and its name listed in the
            // document.
            doc.AddAttachment("pic.png");

            Assert.True(MWXFile.SaveFrom(m_logger, saveFolder, doc, saveFolder + "\\doc.mdk"));

            string openFolder = NewFolder("open");
            // The package is opened from another folder, so the files checked below can only come
            // from unpacking it.
            File.Copy(saveFolder + "\\doc.mdk", openFolder + "\\doc.mdk");
            DocumentInfo loaded = new DocumentInfo();
            Assert.True(MWXFile.LoadTo(m_logger, openFolder, loaded, openFolder + "\\doc.mdk"));

            Assert.Equal(2, loaded.ContentsCount);
            Assert.Equal(ContentType.MindMap, loaded.GetContent(map.Id).Type);
            // Saved as HtmlDocument but compared with Html: the two are the same value, as the
            // alias theory shows.
            Assert.Equal(ContentType.Html, loaded.GetContent(html.Id).Type);
            Assert.Equal("<map>root</map>", File.ReadAllText(openFolder + "\\" + loaded.GetContent(map.Id).FileName));
            Assert.Equal("<p>text</p>", File.ReadAllText(openFolder + "\\" + loaded.GetContent(html.Id).FileName));
            // Views come back in the order they were added.
            Assert.Equal(new[] { map.Id, html.Id }, loaded.Views.ConvertAll(v => v.ContentId).ToArray());
            Assert.Equal(ViewType.None, loaded.Views[0].Type);
            Assert.Equal(new[] { "pic.png" }, loaded.Attachments.ToArray());
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(openFolder + "\\" + DocumentFile.ATTACHMENTS_PATH + "\\pic.png"));
        }

        // Zip tools also store a folder as an entry of its own, e.g. "attachments/".
        [Fact]
        public void MdkWithAFolderEntryOpens()
        {
            string saveFolder = NewFolder("save");
            DocumentInfo doc = new DocumentInfo();
            ContentInfo map = AddContent(doc, ContentType.MindMap, ".mw", "<map/>", saveFolder);
            Assert.True(DocumentFile.Save(saveFolder, doc));
            // The package is built by hand so that it can hold a folder entry. The folder entry
            // goes first, before the file that needs it.
            using (ZipOutputStream zos = new ZipOutputStream(File.Create(saveFolder + "\\doc.mdk")))
            {
                foreach (string name in new[] { DocumentFile.ATTACHMENTS_PATH + "/", DocumentFile.FILENAME, map.FileName })
                {
                    zos.PutNextEntry(new ZipEntry(name));
                    // A name ending in "/" marks a folder entry, which gets no data.
                    if (!name.EndsWith("/"))
                    {
                        byte[] bytes = File.ReadAllBytes(saveFolder + "\\" + name);
                        zos.Write(bytes, 0, bytes.Length);
                    }
                }
            }

            string openFolder = NewFolder("open");
            // Loading has to pass over the folder entry instead of failing on it.
            Assert.True(MWXFile.LoadTo(m_logger, openFolder, new DocumentInfo(), saveFolder + "\\doc.mdk"));
            Assert.Equal("<map/>", File.ReadAllText(openFolder + "\\" + map.FileName));
        }

        // The names callers give a type are written as one name, so any of them reads back.
        [Theory]
        [InlineData(ContentType.HtmlDocument, "Html")]
        [InlineData(ContentType.ctMindMap, "MindMap")]
        [InlineData(ContentType.Diagram, "Drawing")]
        public void ContentTypeAliasIsWrittenByItsCanonicalName(ContentType type, string written)
        {
            DocumentInfo doc = new DocumentInfo();
            // Only the type matters here, so the text is empty and the extension is arbitrary.
            AddContent(doc, type, ".x", "", m_dir);
            Assert.True(DocumentFile.Save(m_dir, doc));

            XmlDocument xml = new XmlDocument();
            xml.Load(m_dir + "\\" + DocumentFile.FILENAME);
            Assert.Equal(written, xml.SelectSingleNode("/Document/Contents/Content/@Type").Value);
            Assert.Equal("Undefined", xml.SelectSingleNode("/Document/Views/View/@Type").Value);

            DocumentInfo loaded = new DocumentInfo();
            Assert.True(DocumentFile.Load(m_dir, loaded));
            // Html, HtmlDocument and the other aliases share one value, so the name read back
            // equals whichever alias was passed in.
            Assert.Equal(type, loaded.GetContentAt(0).Type);
        }

        // Version 0.9: <Document Version="0.9" FileName="map"> is one mind map with an Html view;
        // the file is rewritten as 1.0. An unknown version is refused.
        [Fact]
        public void Version09DocumentIsReadAndRewrittenAs10()
        {
            string oldFolder = NewFolder("old");
            // A 0.9 document names its single file on the root element and has no Contents or
            // Views.
            File.WriteAllText(oldFolder + "\\" + DocumentFile.FILENAME,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Document Version=\"0.9\" FileName=\"map.mw\">" +
                "<Attachments><Attachment FileName=\"pic.png\"/></Attachments></Document>");
            File.WriteAllText(oldFolder + "\\map.mw", "<map/>");
            WriteAttachment(oldFolder, "pic.png", new byte[] { 7 });
            // Zipper packs the files as they are. Saving through the document code would write a
            // 1.0 file instead.
            Zipper zipper = new Zipper(m_logger);
            zipper.AddFile(oldFolder + "\\" + DocumentFile.FILENAME, DocumentFile.FILENAME);
            zipper.AddFile(oldFolder + "\\map.mw", "map.mw");
            zipper.AddFile(oldFolder + "\\" + DocumentFile.ATTACHMENTS_PATH + "\\pic.png", DocumentFile.ATTACHMENTS_PATH + "\\pic.png");
            Assert.True(zipper.Zip(oldFolder + "\\old.mwx"));

            string openFolder = NewFolder("open");
            DocumentInfo doc = new DocumentInfo();
            Assert.True(MWXFile.LoadTo(m_logger, openFolder, doc, oldFolder + "\\old.mwx"));

            ContentInfo content = doc.GetContentAt(0);
            Assert.Equal(1, doc.ContentsCount);
            // The upgrade makes up the Id "MindMap1" and keeps the file name given on the root.
            Assert.Equal("MindMap1", content.Id);
            Assert.Equal(ContentType.MindMap, content.Type);
            Assert.Equal("map.mw", content.FileName);
            Assert.Equal(ViewType.Html, doc.Views[0].Type);
            Assert.Equal(new[] { "pic.png" }, doc.Attachments.ToArray());
            Assert.True(File.Exists(openFolder + "\\" + DocumentFile.ATTACHMENTS_PATH + "\\pic.png"));

            XmlDocument xml = new XmlDocument();
            xml.Load(openFolder + "\\" + DocumentFile.FILENAME);
            Assert.Equal("1.0", xml.DocumentElement.GetAttribute("Version"));

            // The same zipper packs its file list again, which now holds a Version 2.0 document.
            File.WriteAllText(oldFolder + "\\" + DocumentFile.FILENAME, "<Document Version=\"2.0\"/>");
            Assert.True(zipper.Zip(oldFolder + "\\new.mwx"));
            // A new folder is used, so the refusal cannot be blamed on files left by the earlier
            // load.
            Assert.False(MWXFile.LoadTo(m_logger, NewFolder("new"), new DocumentInfo(), oldFolder + "\\new.mwx"));
        }

        /// <summary>
        /// This is the least an editor needs: a place where the manager stores the path it made.
        /// </summary>
        private class Editor : ITempPath
        {
            public string TempPath { get; set; }
        }

        [Fact]
        public void TempPathIsMadeUnderDataFolderAndCleaned()
        {
            Editor editor = new Editor();

            Assert.True(TempPathManager.CreateTempPath(m_logger, m_dir, editor));
            Assert.True(Directory.Exists(editor.TempPath));
            Assert.StartsWith(m_dir + "\\Temp\\temp", editor.TempPath);
            // A second create fails while the editor still holds a temp path.
            Assert.False(TempPathManager.CreateTempPath(m_logger, m_dir, editor));

            // A file left inside does not stop the folder from being deleted.
            File.WriteAllText(editor.TempPath + "\\doc.mdk", "");
            string path = editor.TempPath;
            Assert.True(TempPathManager.DeleteTempPath(m_logger, editor));
            Assert.False(Directory.Exists(path));
            // The path is cleared, so a later create on the same editor can succeed again.
            Assert.Null(editor.TempPath);
        }
    }
}
