/*
 * Saves and loads a mind map document in one of three places, picked by the location type in the
 * repository params: a local folder, a MindWiki server page, or a DrareDor upload. Every save
 * first goes through SaveMWXFile, which writes the contents into a document file in the temp
 * folder. A local save then copies that file out, and a server save uploads it together with
 * snapshot images and a properties meta file. Loading reads the temp file or converts a legacy
 * format, and CheckContents then makes sure a mind map and an HTML text content exist, with the
 * mind map first. The event handlers keep the dirty flag, the title and the attachments panel in
 * step, and HandleAction routes editor actions to the right content editor.
 */
#region Using Directives

using IXVIVAN.Common;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.Action;
using IXVIVAN.DrareDor;
using IXVIVAN.DrareDor.Server;
using IXVIVAN.DrareDor.Server.Actions;
using IXVIVAN.MindMap.Action;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Panel;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki.Forms;

using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

#endregion

namespace IXVIVAN.MindWiki.Client
{
	/// <summary>
	/// Works through the Model, View and Logger members it uses without declaring them here.
	/// </summary>
	public class SimpleEditorController : BaseEditorController
	{
		public SimpleEditorController(IEditor view, IEditorModel model) : base(view, model)
		{
		}

		public override EditorActionResult SaveDocument()
		{
			// Unknown means the document has no save target yet, so it turns into Save As, which
			// asks for a target and then calls back here with a known location.
			if (Model.RepositoryParams.Type != SaveLocation.Unknown)
			{
				try
				{
					EditorActionResult result = EditorActionResult.Cancelled;

					// The Saving event fires before any target is tried, but the Saved event fires
					// only after a save that succeeded.
					Model.FireDocumentSavingEvent(this, new EventArgs());

					// A location type outside these three cases leaves result at Cancelled, so no
					// Saved event fires.
					switch (Model.RepositoryParams.Type)
					{
						case SaveLocation.Local:
							result = SaveDocumentToLocal();
							break;
						case SaveLocation.MindWiki:
							result = SaveDocumentToServer();
							break;
						case SaveLocation.DrareDor:
							result = SaveDocumentToDrareDorNe();
							break;
					}
					if (result == EditorActionResult.Succeed)
					{
						// The flag is only set after a successful save; SaveAsDocument overwrites
						// it with the dialog's choice for MindWiki saves.
						Model.SaveOverwrite = true;
						Model.FireDocumentSavedEvent(this, new EventArgs());
						return EditorActionResult.Succeed;
					}
				}
				catch (EditorException ex)
				{
					// EditorExceptions thrown by SaveMWXFile or a failed upload are shown as an
					// error, and the method falls through to return Cancelled; other exception
					// types propagate.
					Model.Client.MessageDialog.ShowError(ex.Message);
				}
			}
			else
			{
				return SaveAsDocument();
			}

			return EditorActionResult.Cancelled;
		}

		private void UpdateTags(string tags)
		{
			// Whitespace-only tags count as empty and show a localized placeholder instead; tags
			// must not be null, so callers pass "" when no tags are known.
			if (tags.Trim().Length > 0)
			{
				View.Tags = tags;
			}
			else
			{
				View.Tags = Model.ResourceProvider.GetString("LABEL_TAGS_HERE");
			}
		}

		private EditorActionResult SaveDocumentToServer()
		{
			// A save needs a logged-in connection that has a user; without one, the user is warned
			// and nothing is written.
			if (Singleton<ServerManager>.Instance.Server.Model.LastLoginConnection == null
				|| Singleton<ServerManager>.Instance.Server.Model.LastLoginConnection.User == null)
			{
				Model.Client.MessageDialog.ShowWarn(Model.ResourceProvider.GetString("MSG_LOGIN_FIRST"));
				return EditorActionResult.Cancelled;
			}

			if (Model.FileName == null || Model.FileName.Length == 0)
			{
				// The generated name also becomes the file name of the uploaded document
				// attachment below.
				Model.FileName = StringUtils.GenerateUniqueId("mwdocument") + ".mdk";
			}

			// save editors' document to mw file
			SaveMWXFile();

			// The page content is rebuilt from the view, and LoadDocumentFromServer later reads
			// the document file info back out of this content.
			Model.PageInfo.Content = DocumentToWikiContent.Convert(View, Model.FileName);
			// The category defaults to empty and the status to not shared, unless the params hold
			// an IsPublic value of true.
			Model.PageInfo.CategoryId = Model.RepositoryParams.ContainsKey(DrareDorConstants.KeyCategoryId) ? Model.RepositoryParams.GetStringValue(DrareDorConstants.KeyCategoryId) : "";
			Model.PageInfo.Status = DrareDorConstants.StatusNotShared;

			if (Model.RepositoryParams.ContainsKey(DrareDorConstants.KeyIsPublic) && Model.RepositoryParams.GetBooleanValue(DrareDorConstants.KeyIsPublic))
			{
				Model.PageInfo.Status = DrareDorConstants.StatusShared;
			}

			ActionResult result = ActionResult.Failed;

			Singleton<ServerManager>.Instance.Server.Model.ShowDialog = true;

			// A null page skips the whole attachment block, so result stays Failed and an
			// EditorException is thrown after the license action.
			PageInfo newPage = Singleton<ServerManager>.Instance.Server.SavePage(Model.PageInfo);

			if (newPage != null)
			{
				// Category and status are set only on the client side, so they are copied onto the
				// returned page before it replaces Model.PageInfo.
				newPage.CategoryId = Model.PageInfo.CategoryId;
				newPage.Status = Model.PageInfo.Status;

				Model.PageInfo = newPage;
				// The location becomes MindWiki, so the next SaveDocument comes straight here
				// without the dialog.
				Model.RepositoryParams.Type = SaveLocation.MindWiki;

				// create meta info
				PageMetaInfo metaInfo = new PageMetaInfo();
				List<AttachmentInfo> attachs = new List<AttachmentInfo>();

				// add mw file
				AttachmentInfo attachment = new AttachmentInfo();
				// The attachment uses the full temp path of the file SaveMWXFile wrote, while the
				// meta info keeps only its bare name.
				attachment.Filename = Model.TempPath + "\\" + Model.FileName;
				attachment.Comment = Model.ResourceProvider.GetString("MSG_INTERNAL_DOCUMENT_TYPE");
				attachs.Add(attachment);

				metaInfo.DocumentFilename = Path.GetFileName(attachment.Filename);

				// add snapshot file

				IEnumerator<ContentInfo> contentsEnumerator = Model.Document.ContentsEnumerator;

				contentsEnumerator.Reset();

				// Each MindMap or Illustration content adds a jpg named by its content id, and
				// ImageFilename is left naming the last one; contents [MindMap a, HtmlText,
				// Illustration b] give a.jpg and b.jpg, with ImageFilename b.jpg.
				while (contentsEnumerator.MoveNext())
				{
					ContentInfo content = contentsEnumerator.Current;

					if (content.Type == ContentType.MindMap
						|| content.Type == ContentType.Illustration)
					{
						AttachmentInfo snapshotAttachment = new AttachmentInfo();
						snapshotAttachment.Filename = Model.TempPath + "\\" + content.Id + ".jpg";
						snapshotAttachment.Comment = Model.ResourceProvider.GetString("MSG_INTERNAL_DOCUMENT_TYPE");
						attachs.Add(snapshotAttachment);

						metaInfo.ImageFilename = Path.GetFileName(snapshotAttachment.Filename);
					}
				}

				metaInfo.PageType = MindWikiClientConstants.ServiceName;
				metaInfo.ClientVersion = ClientLauncher.AppInfo.FileVersion.ToString();
				// LastLoginConnection was checked to be non-null when the method started.
				metaInfo.ClientType = Singleton<ServerManager>.Instance.Server.Model.LastLoginConnection.Server.Type;

				// The meta info is written to the fixed name __Page__.properties in the temp
				// folder and uploaded as the last attachment.
				PageMetaFile.Save(Logger, metaInfo, Model.TempPath + "\\__Page__.properties");

				// add meta file
				AttachmentInfo metaFile = new AttachmentInfo();
				metaFile.Filename = Model.TempPath + "\\__Page__.properties";
				metaFile.Comment = Model.ResourceProvider.GetString("MSG_INTERNAL_DOCUMENT_TYPE");
				attachs.Add(metaFile);

				Singleton<ServerManager>.Instance.Server.Model.ShowDialog = true;

				// The upload returns nothing that is checked here; only the DrareDor action below
				// sets result.
				Singleton<ServerManager>.Instance.Server.UploadAttachments(Model.PageInfo, attachs);

				// Tags are sent only when the params hold a tags key, as after EditTags or a
				// server load that read them.
				if (Model.RepositoryParams.ContainsKey(ServerConstants.KeyTags))
				{
					Singleton<ServerManager>.Instance.Server.HandleAction(new SetTagsAction(Model.PageInfo, Model.RepositoryParams.GetStringValue(ServerConstants.KeyTags)));
					UpdateTags(Model.RepositoryParams.GetStringValue(ServerConstants.KeyTags));
				}

				IAction draredorAction = null;

				// A shared page is posted; otherwise only its page properties are set. This
				// action's result decides whether the save counts as failed.
				if (newPage.Status == DrareDorConstants.StatusShared)
				{
					draredorAction = new PostToDraredorAction(newPage, false);
				}
				else
				{
					draredorAction = new SetDraredorPageAction(newPage);
				}

				result = Singleton<ServerManager>.Instance.Server.HandleAction(draredorAction);
			}

			// The license action runs whether or not the save went through.
			Model.Client.AdPanel.HandleAction(ClientLauncher.GetLicenseAction("23.01"));

			// Any result other than Failed counts as a success.
			if (result == ActionResult.Failed)
			{
				throw new EditorException(Model.ResourceProvider.GetString("MSG_CANNOT_SAVE_DOCUMENT"));
			}

			return EditorActionResult.Succeed;
		}

		private EditorActionResult SaveDocumentToLocal()
		{
			// A read-only target file is not overwritten: the user is warned and the save stops.
			if (File.Exists(Path.Combine(Model.LocalFolder, Model.FileName))
				&& (File.GetAttributes(Path.Combine(Model.LocalFolder, Model.FileName)) & FileAttributes.ReadOnly) != 0)
			{
				Model.Client.MessageDialog.ShowWarn(Model.ResourceProvider.GetString("MSG_THIS_FILE_IS_READ_ONLY"));
				return EditorActionResult.Cancelled;
			}

			// save editors' document to mw file
			SaveMWXFile();

			try
			{
				// The temp file is copied over any existing target; an access or IO error is
				// logged and the save returns Cancelled, while an EditorException from SaveMWXFile
				// propagates to SaveDocument.
				File.Copy(Path.Combine(Model.TempPath, Model.FileName), Path.Combine(Model.LocalFolder, Model.FileName), true);

				// The title follows the file name, so "plan.mdk" gives the title "plan".
				Model.Title = Path.GetFileNameWithoutExtension(Model.FileName);

				Model.Client.AdPanel.HandleAction(ClientLauncher.GetLicenseAction("23.00"));

				return EditorActionResult.Succeed;
			}
			catch (UnauthorizedAccessException uae)
			{
				Logger.Fatal(uae.Message);
			}
			catch (IOException ioe)
			{
				Logger.Error(ioe.Message);
			}

			return EditorActionResult.Cancelled;
		}

		private EditorActionResult SaveDocumentToDrareDorNe()
		{
			// Only the connection is checked here, not its user as in the MindWiki save.
			if (Singleton<ServerManager>.Instance.Server.Model.LastLoginConnection == null)
			{
				Model.Client.MessageDialog.ShowWarn(Model.ResourceProvider.GetString("MSG_LOGIN_FIRST"));
				return EditorActionResult.Cancelled;
			}

			if (Model.FileName == null || Model.FileName.Length == 0)
			{
				Model.FileName = StringUtils.GenerateUniqueId("mwdocument") + ".mdk";
			}

			// save editors' document to mwx file and save the MWXFileInfo to any content editor
			SaveMWXFile();

			// The location is set before the upload, so it remains DrareDor even if the upload
			// throws.
			Model.RepositoryParams.Type = SaveLocation.DrareDor;
			Model.PageInfo.Content = DocumentToWikiContent.Convert(View, Model.FileName);

			// get snapshot file
			string snapshotFilename = "";

			// Only one snapshot is sent: the last MindMap or Illustration content wins, and the
			// name stays empty if there is none.
			IEnumerator<ContentInfo> contentsEnumerator = Model.Document.ContentsEnumerator;

			contentsEnumerator.Reset();

			while (contentsEnumerator.MoveNext())
			{
				ContentInfo content = contentsEnumerator.Current;

				if (content.Type == ContentType.MindMap || content.Type == ContentType.Illustration)
				{
					snapshotFilename = Model.TempPath + "\\" + content.Id + ".jpg";
				}
			}

			string mwxFilename = Model.TempPath + "\\" + Model.FileName;

			// transfer data
			DrareDorNeMindMapContent draredorContent = new DrareDorNeMindMapContent(snapshotFilename, mwxFilename);

			draredorContent.Title = Model.PageInfo.Title;
			draredorContent.Content = Model.PageInfo.Content;
			draredorContent.TableId = "draredor";
			draredorContent.CategoryId = Model.RepositoryParams.GetStringValue(DrareDorConstants.KeyCategoryId);
			draredorContent.Tags = Model.RepositoryParams.GetStringValue(ServerConstants.KeyTags);
			draredorContent.IsPublic = Model.RepositoryParams.GetBooleanValue(DrareDorConstants.KeyIsPublic);
			draredorContent.NotifyMail = Model.RepositoryParams.GetBooleanValue(DrareDorConstants.KeyNotifyToMail);

			// Any result other than Succeed throws an EditorException, which SaveDocument shows as
			// an error.
			if (Singleton<ServerManager>.Instance.Server.HandleAction(new UploadMindMapAction(draredorContent)) == ActionResult.Succeed)
			{
				Model.Client.AdPanel.HandleAction(ClientLauncher.GetLicenseAction("23.11"));
			}
			else
			{
				throw new EditorException(Model.ResourceProvider.GetString("MSG_CANNOT_SAVE_DOCUMENT"));
			}

			return EditorActionResult.Succeed;
		}

		public override EditorActionResult LoadDocument()
		{
			EditorActionResult result = EditorActionResult.Cancelled;

			try
			{
				// The loading event fires before the branch; the finally block refreshes the page
				// info UI and fires Loaded even when loading throws.
				Model.FireDocumentLoadingEvent(this, new EventArgs());

				// Only Local and MindWiki are loaded; any other type loads nothing and returns
				// Cancelled.
				switch (Model.RepositoryParams.Type)
				{
					case SaveLocation.Local:
						result = LoadDocumentFromLocal();
						CheckContents();
						return result;
					case SaveLocation.MindWiki:
						result = LoadDocumentFromServer();
						CheckContents();
						return result;
				}
			}
			finally
			{
				View.UpdatePageInfoUI();
				Model.FireDocumentLoadedEvent(this, new EventArgs());
			}

			return result;
		}

		private void CheckContents()
		{
			// Ensures the document has a MindMap and an HtmlText content, creating any that is
			// missing, then makes sure the mind map is first.
			bool hasMindMap = false;
			bool hasHtmlText = false;

			IEnumerator<ContentInfo> contentsEnumerator = Model.Document.ContentsEnumerator;

			contentsEnumerator.Reset();

			while (contentsEnumerator.MoveNext())
			{
				ContentInfo content = contentsEnumerator.Current;

				if (content.Type == ContentType.MindMap)
				{
					hasMindMap = true;
				}
				else if (content.Type == ContentType.HtmlText)
				{
					hasHtmlText = true;
				}
			}

			if (!hasMindMap)
			{
				CreateContentWithContentEditor(ContentType.MindMap);
			}

			if (!hasHtmlText)
			{
				CreateContentWithContentEditor(ContentType.HtmlText);
			}

			// Index 0 is safe because the two checks above leave at least one content.
			ContentInfo firstContent = Model.Document.GetContentAt(0);

			if (firstContent.Type != ContentType.MindMap)
			{
				// With the usual two contents, [HtmlText, MindMap] becomes [MindMap, HtmlText].
				ReverseContentsOrder();
			}
		}

		private void CreateHtmlContentFromPage()
		{
			// The page's stored content becomes a single HtmlText content, and its editor runs
			// loading, load and loaded in that order.
			ContentInfo ci = CreateContent(ContentType.HtmlText);
			ci.Data = Model.PageInfo.Content;

			IContentEditor ce = NewContentEditor(ci);
			Model.AddContentEditor(ce);

			ce.Controller.OnContentLoading();
			ce.Controller.LoadContent();
			ce.Controller.OnContentLoaded();
		}

		private EditorActionResult LoadDocumentFromServer()
		{
			MWXFileInfo mwxFileInfo = DocumentToWikiContent.GetMWXFileInfo(this.Logger, Model.PageInfo.Content);

			bool hasContents = false;

			// A null result means the page content names no document file, so the page is shown as
			// HTML only.
			if (mwxFileInfo == null)
			{
				CreateHtmlContentFromPage();

				hasContents = true;
			}
			else
			{
				Model.FileName = mwxFileInfo.Filename;

				// download all attachments
				List<AttachmentInfo> attachments = new List<AttachmentInfo>();
				AttachmentInfo attachment = new AttachmentInfo();

				attachment.Filename = Model.FileName;
				attachments.Add(attachment);

				Singleton<ServerManager>.Instance.Server.Model.ShowDialog = true;

				// Only the document file is downloaded. If that fails, the page falls back to
				// HTML, but hasContents stays false, so tags and page properties are not fetched.
				if (Singleton<ServerManager>.Instance.Server.DownloadAttachments(Model.PageInfo, attachments, Model.TempPath))
				{
					// load mw file
					LoadMWXFileFromTempPath();

					hasContents = true;
				}
				else
				{
					Logger.Error(Model.ResourceProvider.GetString("MSG_NO_DOCUMENT_FILE"));
					Logger.Debug("no document file: page=" + Model.PageInfo.Id.ToString());

					CreateHtmlContentFromPage();
				}
			}

			if (hasContents)
			{
				// get tags
				GetTagsAction tagsAction = new GetTagsAction(Model.PageInfo);

				if (Singleton<ServerManager>.Instance.Server.HandleAction(tagsAction) == ActionResult.Succeed)
				{
					Model.RepositoryParams.Add(ServerConstants.KeyTags, tagsAction.Tags);
					UpdateTags(tagsAction.Tags);
				}
				else
				{
					UpdateTags("");
				}

				// get draredor_page properties
				GetDraredorPageAction getPage = new GetDraredorPageAction(Model.PageInfo);

				if (Singleton<ServerManager>.Instance.Server.HandleAction(getPage) == ActionResult.Succeed)
				{
					Model.RepositoryParams.Add(DrareDorConstants.KeyCategoryId, getPage.DraredorPage.CategoryId);
					// IsPublic is true only when the page status equals the shared status.
					Model.RepositoryParams.Add(DrareDorConstants.KeyIsPublic, getPage.DraredorPage.Status == DrareDorConstants.StatusShared ? true : false);
				}
			}

			Model.Client.AdPanel.HandleAction(ClientLauncher.GetLicenseAction("22.01"));

			// Succeed is returned even when the download failed and the HTML fallback was used.
			return EditorActionResult.Succeed;
		}

		private EditorActionResult LoadDocumentFromLocal()
		{
			// A local load expects the document already in the temp folder under Model.FileName.
			LoadMWXFileFromTempPath();

			// The temp copy of a read-only file is made writable, so later saves can write it.
			if ((File.GetAttributes(Path.Combine(Model.TempPath, Model.FileName)) & (FileAttributes.ReadOnly | FileAttributes.Archive)) != 0)
			{
				File.SetAttributes(Path.Combine(Model.TempPath, Model.FileName), FileAttributes.Normal);
			}

			Model.Client.AdPanel.HandleAction(ClientLauncher.GetLicenseAction("22.00"));

			return EditorActionResult.Succeed;
		}

		private void LoadMWXFileFromTempPath()
		{
			string filename2Open = Model.TempPath + "\\" + Model.FileName;

			// Extensions are compared in lower case. .mwx and .mdk load directly; .fc5, .mm and
			// .xml are converted; any other extension is only logged, and CheckContents later
			// fills in default contents.
			if (Path.GetExtension(filename2Open).ToLower() == ".mwx"
				|| Path.GetExtension(filename2Open).ToLower() == ".mdk")
			{
				MWXFile.LoadTo(Logger, Model.TempPath, Model.Document, filename2Open);

				LoadContents();
			}
			else if (Path.GetExtension(filename2Open).ToLower() == ".fc5" ||
				Path.GetExtension(filename2Open).ToLower() == ".mm" ||
				Path.GetExtension(filename2Open).ToLower() == ".xml")
			{
				// turn old file to a new mwx document
				ContentInfo mindMapContent = CreateContent(ContentType.MindMap);

				// The new mind map content first points at the legacy file so LoadContents reads
				// it, and only then is renamed to its id plus ".mw".
				mindMapContent.FileName = Path.GetFileName(filename2Open);

				string legacyFileName = Model.FileName;

				// For "old.mm" the model name becomes "old.mdk"; the legacy file is then copied to
				// that name in the temp folder, and the copy throws if "old.mdk" already exists
				// there.
				Model.FileName = Path.GetFileNameWithoutExtension(filename2Open) + ".mdk";

				LoadContents();

				mindMapContent.FileName = mindMapContent.Id + ".mw";

				File.Copy(Path.Combine(Model.TempPath, legacyFileName), Path.Combine(Model.TempPath, Model.FileName));
			}
			else
			{
				Logger.Fatal("Unknown file version");
			}
		}

		/// <summary>
		/// Failures throw an EditorException, so callers stop the save and report the error.
		/// </summary>
		private void SaveMWXFile()
		{
			// The contents are saved before MWXFile.SaveFrom builds the document file from the
			// temp folder, so the file holds their current state.
			if (!SaveContents())
			{
				throw new EditorException("Can't save content");
			}

			if (!MWXFile.SaveFrom(Logger, Model.TempPath, Model.Document, Model.TempPath + "\\" + Model.FileName))
			{
				throw new EditorException("Can't save document file");
			}
		}

		public override EditorActionResult SaveAsDocument()
		{
			// Saving dialog
			ISaveDialog saveAsDialog = Model.Client.CreateSaveDialog();

			// The dialog starts from the current title, space, page and repository params.
			saveAsDialog.PageTitle = Model.Title;
			saveAsDialog.Model.SelectedSpace = Model.SpaceInfo;
			saveAsDialog.Model.SelectedPage = Model.PageInfo;
			saveAsDialog.Model.RepositoryParams.UpdateFrom(Model.RepositoryParams);

			// For a document that was never saved, the title comes from the first content editor
			// that answers with its root node text, and the space and page come from the client's
			// current selection.
			if (saveAsDialog.Model.RepositoryParams.Type == SaveLocation.Unknown)
			{
				foreach (IContentEditor contentEditor in Model.ContentEditors)
				{
					GetRootNodeTextMindMapAction action = new GetRootNodeTextMindMapAction();

					if (contentEditor.Controller.HandleAction(action) == ActionResult.Succeed)
					{
						saveAsDialog.PageTitle = action.Property;
						break;
					}
				}

				{
					GetSelectedPageClientAction action = new GetSelectedPageClientAction();

					if (Model.Client.Controller.HandleAction(action) == ActionResult.Succeed)
					{
						saveAsDialog.Model.SelectedSpace = action.Space;
						saveAsDialog.Model.SelectedPage = action.Page;
					}
				}
			}

			saveAsDialog.Model.Client = Model.Client;

			// Overwrite always starts false; only the MindWiki branch reads it back.
			saveAsDialog.Overwrite = false;

			// The default path is the known local folder plus the file name; otherwise it is the
			// personal documents folder plus the title, so title "Plan" gives "…\Plan.mdk".
			if (Model.RepositoryParams.Type == SaveLocation.Local
				&& Model.LocalFolder != null)
			{
				saveAsDialog.FileName = Model.LocalFolder + "\\" + Model.FileName;
			}
			else
			{
				saveAsDialog.FileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Model.Title + ".mdk";
			}

			if (saveAsDialog.ShowDialog() == DialogResult.OK)
			{
				// The chosen params are copied back first, so the SaveDocument call at the end
				// sees the new location.
				Model.RepositoryParams.UpdateFrom(saveAsDialog.Model.RepositoryParams);

				switch (saveAsDialog.Model.RepositoryParams.Type)
				{
					case SaveLocation.Local:
						Model.LocalFolder = Path.GetDirectoryName(saveAsDialog.FileName);
						Model.FileName = Path.GetFileName(saveAsDialog.FileName);
						break;
					case SaveLocation.MindWiki:
						Model.SaveOverwrite = saveAsDialog.Overwrite;
						Model.SpaceInfo = saveAsDialog.Model.SelectedSpace;
						if (!saveAsDialog.Overwrite)
						{
							Model.PageInfo.SpaceKey = saveAsDialog.Model.SelectedPage.SpaceKey;
							// The selected page becomes the parent, and the id and version are
							// reset to 0 for the new page.
							Model.PageInfo.ParentId = saveAsDialog.Model.SelectedPage.Id;
							Model.PageInfo.Id = 0;
							Model.PageInfo.Title = saveAsDialog.PageTitle;
							Model.Title = saveAsDialog.PageTitle;
							Model.PageInfo.Version = 0;
						}
						else
						{
							// Overwriting adopts the selected page itself, including its id, title and
							// version.
							Model.PageInfo = saveAsDialog.Model.SelectedPage;
							Model.Title = Model.PageInfo.Title;
						}
						break;
					case SaveLocation.DrareDor:
						// For DrareDor only the title changes; category, tags and flags come from
						// the params copied above.
						Model.PageInfo.Title = saveAsDialog.PageTitle;
						Model.Title = saveAsDialog.PageTitle;
						break;
				}

				return SaveDocument();
			}

			// A dismissed dialog returns Failed, not Cancelled.
			return EditorActionResult.Failed;
		}

		public override void OnEditorCreated(object sender, EventArgs e)
		{
			// The editor starts clean with its first content editor selected; the attachments
			// panel gets the client's dialogs and resources, but no page until a MindWiki load or
			// save.
			Model.IsDirty = false;

			if (Model.ContentEditors.Count > 0)
			{
				Model.SelectedContentEditor = Model.ContentEditors[0];
			}

			IAttachmentsPanel attachmentsPanel = View.AttachmentsPanel;

			attachmentsPanel.Model.MessageDialog = Model.Client.MessageDialog;
			attachmentsPanel.Model.ResourceProvider = Model.ResourceProvider;
			// The cast throws if the client does not implement this factory interface.
			attachmentsPanel.Model.UploadDialogFactory = (IGenericClassFactory<IUploadDialog>)Model.Client;
			attachmentsPanel.Model.Page = null;
		}

		public override void OnDocumentLoading(object sender, EventArgs e)
		{
		}

		public override void OnDocumentLoaded(object sender, EventArgs e)
		{
			// Loaded and Saved share the same steps: the dirty flag is cleared, the title
			// refreshed, and the attachments panel shows the page only for MindWiki documents.
			Model.IsDirty = false;

			if (Model.ContentEditors.Count > 0)
			{
				Model.SelectedContentEditor = Model.ContentEditors[0];
			}

			SetTitle();

			if (Model.RepositoryParams.Type == SaveLocation.MindWiki)
			{
				View.AttachmentsPanel.Model.Page = Model.PageInfo;
			}
			else
			{
				View.AttachmentsPanel.Model.Page = null;
			}
		}

		public override void OnDocumentSaving(object sender, EventArgs e)
		{
		}

		public override void OnDocumentSaved(object sender, EventArgs e)
		{
			Model.IsDirty = false;
			SetTitle();

			if (Model.RepositoryParams.Type == SaveLocation.MindWiki)
			{
				View.AttachmentsPanel.Model.Page = Model.PageInfo;
			}
			else
			{
				View.AttachmentsPanel.Model.Page = null;
			}
		}

		/// <summary>
		/// Editor actions are handled here; the mind-map-to-text request and the image export go
		/// to the mind map content editor, its answer to the html content editor, every other
		/// action to the selected content editor.
		/// </summary>
		public override ActionResult HandleAction(IAction action)
		{
			// Editor-level actions are checked first, and anything left over goes to the selected
			// content editor.
			if (action is SaveDocumentAction)
			{
				return ToActionResult(SaveDocument());
			}
			if (action is SaveAsDocumentAction)
			{
				return ToActionResult(SaveAsDocument());
			}
			if (action is ReverseContentsOrderAction)
			{
				ReverseContentsOrder();
				return ActionResult.Success;
			}
			if (action is ShowAttachmentsAction)
			{
				View.ShowAttachments();
				return ActionResult.Success;
			}
			if (action is EditTagsAction)
			{
				return EditTags();
			}
			if (action is GetDocumentTitleAction)
			{
				((GetDocumentTitleAction)action).Property = Model.Title;
				return ActionResult.Success;
			}
			if (action is ResponseMindMapToTextAction)
			{
				// Only the first content editor of type Html gets the answer; if there is none the
				// action is not handled.
				foreach (IContentEditor contentEditor in Model.ContentEditors)
				{
					if (contentEditor.Model.Type == ContentType.Html)
					{
						return contentEditor.Controller.HandleAction(action);
					}
				}
				return ActionResult.NotHandled;
			}
			if (action is SaveToImageFileMindMapAction || action is RequestMindMapToTextAction)
			{
				// The map is exported or written as text whichever content tab is selected.
				foreach (IContentEditor contentEditor in Model.ContentEditors)
				{
					if (contentEditor.Model.Type == ContentType.MindMap)
					{
						return contentEditor.Controller.HandleAction(action);
					}
				}
			}
			if (Model.SelectedContentEditor != null)
			{
				return Model.SelectedContentEditor.Controller.HandleAction(action);
			}
			return ActionResult.NotHandled;
		}

		private static ActionResult ToActionResult(EditorActionResult result)
		{
			// The mapping is Success to Success and Canceled to Cancelled; every other value
			// becomes Failure.
			switch (result)
			{
				case EditorActionResult.Success:
					return ActionResult.Success;
				case EditorActionResult.Canceled:
					return ActionResult.Cancelled;
			}
			return ActionResult.Failure;
		}

		/// <summary>
		/// The tags are kept in the repository params and sent to the server with the next save.
		/// </summary>
		private ActionResult EditTags()
		{
			// The dialog comes from the client's generic factory, is disposed by the using block,
			// and starts with the current tags or an empty string.
			using (IInputTextDialog dialog = Model.Client.Model.GenericFactory.Create(typeof(IInputTextDialog)) as IInputTextDialog)
			{
				dialog.Title = Model.ResourceProvider.GetString("LABEL_TAGS");
				dialog.Message = Model.ResourceProvider.GetString("MSG_INPUT_TAGS");
				dialog.InputText = Model.RepositoryParams.ContainsKey(ServerConstants.KeyTags) ? Model.RepositoryParams.GetStringValue(ServerConstants.KeyTags) : "";
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					// Cancelling leaves both the tags and the dirty flag untouched.
					return ActionResult.Cancelled;
				}
				Model.RepositoryParams.Update(ServerConstants.KeyTags, dialog.InputText);
				UpdateTags(dialog.InputText);
				Model.IsDirty = true;
				return ActionResult.Success;
			}
		}

		private void ReverseContentsOrder()
		{
			List<ContentInfo> rm = new List<ContentInfo>();

			// All contents are collected from last to first before any removal, because removing
			// while indexing would shift the positions.
			for (int i = Model.Document.ContentsCount - 1; i >= 0; i--)
			{
				ContentInfo ci = Model.Document.GetContentAt(i);

				rm.Add(ci);
			}

			foreach (ContentInfo ci in rm)
			{
				Model.Document.RemoveContent(ci);
			}

			foreach (ContentInfo ci in rm)
			{
				// Re-adding them as tab pages in the collected order reverses the document: [A, B,
				// C] becomes [C, B, A], and then the content editors are reloaded.
				Model.Document.AddContent(ci, ViewType.TabPage);
			}

			Model.ReloadContentEditors();
		}
	}
}
