/*
 * Exercises the File menu's document jobs against the single main window that ClientAppFixture
 * keeps for the whole class: save, save as, open, switching tabs, closing with unsaved changes,
 * image export, print preview and a path handed over by a second start. xUnit builds a new
 * instance for each test, so each test gets its own temp folder, made by the constructor and
 * deleted by Dispose. Work on the window goes through m_app.Run, and jobs that open modal dialogs
 * go through RunWithDialogs, whose callback answers them. Results are checked after control
 * returns. Pictures are judged by CountInk, and DrawFirstPage renders one print page by calling
 * PrintDocument's protected handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.Drawing;
using IXVIVAN.MindMap.Action;
using IXVIVAN.MindMap.WinForms;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Server;
using MindWikiClientLite.ContentEditor;
using SingleInstancing;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The document jobs of the File menu through FormMain and its controllers. Dialogs
    /// the jobs open are answered from a timer on the window's thread.
    /// </summary>
    public class DocumentJobsTests : IClassFixture<ClientAppFixture>, IDisposable
    {
        /// <summary>
        /// Shared by every test in the class, so documents from earlier tests stay open in the same
        /// window; tests check the editor they made or the active one.
        /// </summary>
        private ClientAppFixture m_app;
        private string m_folder;

        public DocumentJobsTests(ClientAppFixture app)
        {
            m_app = app;
            // The Guid makes the folder fresh for each test, which the empty-folder assertion in
            // the save-as test relies on.
            m_folder = Path.Combine(Path.GetTempPath(), "DocumentJobsTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_folder);
        }

        public void Dispose()
        {
            // Recursive, so saved .mdk files and exported images go with the folder.
            Directory.Delete(m_folder, true);
        }

        /// <summary>
        /// FormSave: the Save to Disk tab with the given file name, then Save.
        /// </summary>
        private static void SaveToDisk(Form form, string fileName)
        {
            // Find by name indexes the first match, so a renamed control throws here rather than
            // being skipped.
            TabControl tabs = ClientAppFixture.Find<TabControl>(form, "tabControlMain");
            tabs.SelectedTab = tabs.TabPages["tabPageToLocal"];
            ((ISaveDialog)form).FileName = fileName;
            // PerformClick runs the button's Click handler, so the dialog's own checks on the name
            // run as they would for a user.
            ClientAppFixture.Find<Button>(form, "buttonSave").PerformClick();
        }

        [Fact]
        public void SaveOnANewDocumentGoesThroughFormSaveToTheChosenMdk()
        {
            string path = Path.Combine(m_folder, "plan.mdk");
            IEditor editor = null;
            // Starting from NotHandled means a Success at the end can only come from the save
            // action itself.
            ActionResult result = ActionResult.NotHandled;
            m_app.RunWithDialogs(delegate
            {
                editor = m_app.NewDocument();
                editor.Controller.HandleAction(new AddRootNodeMindMapAction("Plan", null));
                // HandleAction stays inside the modal FormSave until the onDialog click closes it;
                // only then is result set.
                result = m_app.Form.Controller.HandleAction(new SaveDocumentAction());
            }, delegate(Form form)
            {
                ((ISaveDialog)form).Tags = "alpha beta";
                SaveToDisk(form, path);
            });

            // These assertions run on the test thread once RunWithDialogs has returned.
            Assert.Equal(ActionResult.Success, result);
            Assert.True(File.Exists(path));
            m_app.Run(delegate
            {
                // The title is the file name without its extension ("plan.mdk" gives "plan"); the
                // tab text keeps the extension.
                Assert.Equal("plan", editor.Model.Title);
                Assert.Equal("plan.mdk", ((DockContent)editor).TabText);
                Assert.False(editor.Model.IsDirty);
                // Tags typed into the dialog are stored in the repository params under
                // ServerConstants.KeyTags.
                Assert.Equal("alpha beta", editor.Model.RepositoryParams.GetStringValue(ServerConstants.KeyTags));

                // Save now writes to the same file without asking.
                editor.Controller.HandleAction(new AddRootNodeMindMapAction("More", null));
                // Plain Run has no dialog handler, so a second FormSave would block until Run's
                // 60-second timeout; Success here shows the save went straight to the file.
                Assert.Equal(ActionResult.Success, m_app.Form.Controller.HandleAction(new SaveDocumentAction()));
            });

            string copy = Path.Combine(m_folder, "copy.mdk");
            // The topic check below reads this copy back from disk.
            File.Copy(path, copy);
            m_app.Run(delegate
            {
                m_app.Form.Controller.HandleAction(new LoadDocumentFromFileAction(copy));
                // "New Topic", the topic a new document starts with, then both added topics in
                // order: the second save reached the file.
                Assert.Equal(new List<string> { "New Topic", "Plan", "More" }, ClientAppFixture.GetTopicTexts(m_app.Form.ActiveEditor));
            });
        }

        [Fact]
        public void SaveAsWithoutFileNameIsRefusedAndWritesNothing()
        {
            int visits = 0;
            bool stayedOpen = false;
            ActionResult result = ActionResult.Success;
            // The console is redirected so the ConsoleLogger's error line can be read, and it is
            // restored in finally even when the dialog run throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                m_app.RunWithDialogs(delegate
                {
                    m_app.NewDocument();
                    result = m_app.Form.Controller.HandleAction(new SaveAsDocumentAction());
                }, delegate(Form form)
                {
                    // The post-increment makes only the first visit enter the name; a later visit
                    // means the dialog stayed open after Save.
                    if (visits++ == 0)
                    {
                        // A single space is refused just like an empty name.
                        SaveToDisk(form, " ");
                    }
                    else
                    {
                        stayedOpen = true;
                        ClientAppFixture.Find<Button>(form, "buttonCancel").PerformClick();
                    }
                });
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.True(stayedOpen);
            // The fixture logs errors to the console, so the dialog's refusal appears in the
            // captured text.
            Assert.Contains("[ERROR] Enter a file name.", output.ToString());
            // Cancelling ends the job with some result other than Success.
            Assert.NotEqual(ActionResult.Success, result);
            Assert.Empty(Directory.GetFiles(m_folder));
        }

        [Fact]
        public void OpenedDocumentShowsEachContentIncludingTheDrawing()
        {
            string path = Path.Combine(m_folder, "drawing.mdk");
            m_app.Run(delegate
            {
                IEditor editor = m_app.NewDocument();
                // Adds a drawing to the new document, which already has a mind map and text (see
                // the type list below).
                editor.Controller.CreateContentWithContentEditor(ContentType.Drawing);
                DrawingControl drawing = ClientAppFixture.Find<DrawingControl>((Control)ClientAppFixture.GetContentEditor(editor, ContentType.Drawing));
                // Setting the location, folder and file name up front lets Save write
                // m_folder/drawing.mdk without FormSave, which plain Run could not answer.
                editor.Model.RepositoryParams = new RepositoryParams(SaveLocation.Local);
                editor.Model.LocalFolder = m_folder;
                editor.Model.FileName = "drawing.mdk";
                // A pen click alone draws a dot, and the dot still saves
                PictureBox box = ClientAppFixture.Find<PictureBox>(drawing);
                // Raise calls the protected handlers directly and then pumps the posted messages.
                foreach (string method in new[] { "OnMouseDown", "OnMouseUp" })
                {
                    ClientAppFixture.Raise(box, method, new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0));
                }
                // The first save holds only the dot; the second adds the ellipse.
                Assert.Equal(ActionResult.Success, editor.Controller.HandleAction(new SaveDocumentAction()));
                drawing.AddEllipse(new Rectangle(10, 10, 60, 40));
                Assert.Equal(ActionResult.Success, editor.Controller.HandleAction(new SaveDocumentAction()));
                // Closing the editor means the checks below read the document back from the file.
                editor.Close();
            });

            m_app.Run(delegate
            {
                Assert.Equal(ActionResult.Success, m_app.Form.Controller.HandleAction(new LoadDocumentFromFileAction(path)));

                IEditor loaded = m_app.Form.ActiveEditor;
                Assert.Equal("drawing", loaded.Model.Title);
                List<ContentType> types = new List<ContentType>();
                foreach (IContentEditor contentEditor in loaded.Model.ContentEditors)
                {
                    types.Add(contentEditor.Model.Type);
                }
                // The loaded document lists its contents in this order: mind map, text, drawing.
                Assert.Equal(new List<ContentType> { ContentType.MindMap, ContentType.Html, ContentType.Drawing }, types);
                IContentEditor drawingEditor = ClientAppFixture.GetContentEditor(loaded, ContentType.Drawing);
                Assert.IsType<UserControlDrawingContentEditor>(drawingEditor);
                using (Bitmap bitmap = ClientAppFixture.Find<DrawingControl>((Control)drawingEditor).GetDrawingBitmap())
                {
                    // Any ink shows the drawing came back non-blank.
                    Assert.True(CountInk(bitmap) > 0);
                }
            });
        }

        /// <summary>
        /// A click on a document tab makes the pane show it (DockPanel.ActiveDocument does not
        /// follow under Mono): editor actions and the zoom box then belong to that document.
        /// </summary>
        [Fact]
        public void ClickedDocumentTabBecomesTheActiveEditor()
        {
            m_app.Run(delegate
            {
                IEditor first = m_app.NewDocument();
                IEditor second = m_app.NewDocument();
                NumericUpDown zoom = ClientAppFixture.Find<NumericUpDown>(m_app.Form);
                // The zoom is changed while the second document is the active one.
                zoom.Value = 150;

                DockContent firstTab = (DockContent)first;
                // Setting the pane's ActiveContent is the step a tab click takes.
                firstTab.Pane.ActiveContent = firstTab;

                Assert.Same(first, m_app.Form.ActiveEditor);
                // The zoom box now shows the first document's 100, not the 150 set for the second.
                Assert.Equal(100, zoom.Value);
                // A form-level action goes to the active editor, so the topic must land in the
                // first document only.
                m_app.Form.Controller.HandleAction(new AddRootNodeMindMapAction("Active", null));
                Assert.Contains("Active", ClientAppFixture.GetTopicTexts(first));
                Assert.DoesNotContain("Active", ClientAppFixture.GetTopicTexts(second));
            });
        }

        /// <summary>
        /// The question offers Yes, No and Cancel: No closes without saving, Cancel keeps the
        /// document open. Exit asks the same way (answered only with Cancel: the fixture's window
        /// must stay). Changed text stays to be saved after a click on a topic, which changes
        /// nothing in the map.
        /// </summary>
        [Theory]
        [InlineData(false, DialogResult.No, false, false)]
        [InlineData(false, DialogResult.Cancel, true, false)]
        [InlineData(true, DialogResult.Cancel, true, false)]
        [InlineData(false, DialogResult.Cancel, true, true)]
        public void ClosingAChangedDocumentAsksFirst(bool exit, DialogResult answer, bool staysOpen, bool textThenClickOnTopic)
        {
            IEditor editor = null;
            bool offered = false;
            m_app.Run(delegate
            {
                editor = m_app.NewDocument();
                // Without the text path, the change is a new root topic in the map.
                if (!textThenClickOnTopic)
                {
                    editor.Controller.HandleAction(new AddRootNodeMindMapAction("Unsaved", null));
                }
            });
            if (textThenClickOnTopic)
            {
                MindMapControl map = null;
                m_app.Run(delegate
                {
                    ClientAppFixture.GetHtmlControl(editor).SetHtml("<html><body><p>Unsaved</p></body></html>");
                    map = ClientAppFixture.Find<MindMapControl>((Control)ClientAppFixture.GetContentEditor(editor, ContentType.MindMap));
                    // The click lands at the middle of the first node's bounds, the root topic.
                    MouseEventArgs click = ClientAppFixture.Mouse(map.View, map.Controller.Model.Nodes[0].Bounds, 0.5f);
                    ClientAppFixture.Raise(map.View, "OnMouseDown", click);
                    ClientAppFixture.Raise(map.View, "OnMouseUp", click);
                });
                // the map's step ends when the window is idle
                m_app.WaitFor(delegate { return !map.Controller.Model.Dirty; }, "the click's step to end");
            }
            // Once the map's own step has ended its dirty flag is clear, so with
            // textThenClickOnTopic the IsDirty check rests on the text alone.
            m_app.RunWithDialogs(delegate
            {
                // This runs on the window's thread; a failed assertion comes back from Run as a
                // TargetInvocationException.
                Assert.True(editor.Model.IsDirty);
                if (exit)
                {
                    m_app.Form.Close();
                }
                else
                {
                    m_app.Form.Controller.HandleAction(new CloseDocumentAction());
                }
            }, delegate(Form form)
            {
                // The button is matched by its text against the enum name, e.g. DialogResult.No
                // gives "No".
                foreach (Control control in form.Controls)
                {
                    if (control is Button && control.Text == answer.ToString())
                    {
                        offered = true;
                        ((Button)control).PerformClick();
                        return;
                    }
                }
                // With no matching button the dialog is still ended by setting its DialogResult,
                // so the test fails at the offered check instead of hanging.
                form.DialogResult = answer;
            });

            Assert.True(offered);
            m_app.Run(delegate
            {
                // In the exit case, Cancel must have kept the main window open.
                Assert.True(m_app.Form.Visible);
                Assert.Equal(staysOpen, m_app.Form.Editors.Contains(editor));
            });
        }

        /// <summary>
        /// File > Export > Mind map to image, after its save dialog: the picture is written even
        /// while the text tab is selected.
        /// </summary>
        [Theory]
        [InlineData("map.png")]
        [InlineData("map.jpg")]
        public void ExportWritesThePictureOfTheMap(string name)
        {
            string path = Path.Combine(m_folder, name);
            // The expected format follows the extension, and the written file's RawFormat must
            // match its Guid.
            ImageFormat format = name.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg;
            m_app.Run(delegate
            {
                IEditor editor = m_app.NewDocument();
                // The text tab is selected, so the export must still take its picture from the
                // map.
                editor.Model.SelectedContentEditor = ClientAppFixture.GetContentEditor(editor, ContentType.Html);

                Assert.Equal(ActionResult.Success, m_app.Form.Controller.HandleAction(new SaveToImageFileMindMapAction(path, format)));
            });

            using (Image image = Image.FromFile(path))
            {
                Assert.Equal(format.Guid, image.RawFormat.Guid);
                Assert.True(CountInk((Bitmap)image) > 0);
            }
        }

        /// <summary>
        /// Print Preview shows the print document of the selected content. Its page is drawn here
        /// onto a bitmap (PrintPreviewControl needs an installed printer under Mono); the dialog
        /// and a "no printers" message are closed.
        /// </summary>
        [Theory]
        [InlineData(ContentType.MindMap)]
        [InlineData(ContentType.Html)]
        public void PrintPreviewShowsThePageOfTheSelectedContent(ContentType type)
        {
            // -1 marks the page as not yet measured, so only the first preview dialog is drawn;
            // every dialog, including a "no printers" message, is then closed.
            int ink = -1;
            m_app.RunWithDialogs(delegate
            {
                IEditor editor = m_app.NewDocument();
                // The text gets content so the Html case has something to print.
                ClientAppFixture.GetHtmlControl(editor).SetHtml("<html><body><p>Printed text</p></body></html>");
                editor.Model.SelectedContentEditor = ClientAppFixture.GetContentEditor(editor, type);

                Assert.Equal(ActionResult.Success, m_app.Form.Controller.HandleAction(new PrintPreviewContentAction()));
            }, delegate(Form form)
            {
                if (form is PrintPreviewDialog && ink < 0)
                {
                    ink = CountInk(DrawFirstPage(((PrintPreviewDialog)form).Document));
                }
                form.Close();
            });

            // Only a drawn, measured page with ink passes; an unmeasured page stays -1.
            Assert.True(ink > 0);
        }

        /// <summary>
        /// A second start hands its path to the first window (SingleInstancing calls FormMain off
        /// the window's thread).
        /// </summary>
        [Fact]
        public void SecondStartHandsItsDocumentToTheOpenWindow()
        {
            m_app.Run(delegate
            {
                IEditor editor = m_app.NewDocument();
                editor.Model.RepositoryParams = new RepositoryParams(SaveLocation.Local);
                editor.Model.LocalFolder = m_folder;
                editor.Model.FileName = "handed.mdk";
                editor.Controller.HandleAction(new SaveDocumentAction());
                editor.Close();
            });

            ((ISingleInstanceEnforcer)m_app.Form).OnMessageReceived(new MessageEventArgs(Path.Combine(m_folder, "handed.mdk")));

            // The call above comes from the test thread, as the tracker's listener thread would
            // call it, with the full path as the message text; the title "handed" shows the file
            // was opened.
            m_app.Run(delegate { Assert.Equal("handed", m_app.Form.ActiveEditor.Model.Title); });
        }

        private static Bitmap DrawFirstPage(PrintDocument document)
        {
            // 850 by 1100 matches a letter page in PrintDocument's hundredths of an inch.
            Bitmap page = new Bitmap(850, 1100);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // Begin-print comes before the first page, as in a real print run, so the document
                // can set up its state.
                typeof(PrintDocument).GetMethod("OnBeginPrint", flags).Invoke(document, new object[] { new PrintEventArgs() });
                // The margin rectangle leaves 100 units on each side; page settings are null and
                // HasMorePages is ignored, so only page one is drawn.
                PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                typeof(PrintDocument).GetMethod("OnPrintPage", flags).Invoke(document, new object[] { e });
            }
            return page;
        }

        private static int CountInk(Bitmap bitmap)
        {
            int count = 0;
            // Every second pixel in both directions is sampled: an 850 by 1100 page gives 425 ×
            // 550 = 233,750 samples.
            for (int x = 0; x < bitmap.Width; x += 2)
            {
                for (int y = 0; y < bitmap.Height; y += 2)
                {
                    Color c = bitmap.GetPixel(x, y);
                    // A pixel counts when it is not transparent and any channel is below 200:
                    // white and light greys are skipped, while (210, 190, 255) counts because of
                    // G.
                    if (c.A > 0 && (c.R < 200 || c.G < 200 || c.B < 200))
                    {
                        count++;
                    }
                }
            }
            // The total is a sample count, compared only with zero.
            return count;
        }
    }
}
