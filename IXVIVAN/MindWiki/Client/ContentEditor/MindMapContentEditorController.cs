/*
 * Connects a mind-map control to the content editor. It mirrors the control's dirty flag into the
 * editor model, configures and starts a new map when the editor is created, and passes on
 * mind-map, edit and symbol actions that the base controller leaves unhandled. Saving writes the
 * map file and a thumbnail image named after the content id into the model's temp folder, and
 * loading reads the file back from there, so both depend on m_model.TempPath and Content.FileName.
 * Selection changes are reported to the client action handler as node-property updates.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.Event;
using IXVIVAN.Common.TempPath;
using IXVIVAN.Html;
using IXVIVAN.Images;
using IXVIVAN.Images.Symbol.Action;
using IXVIVAN.MindMap;
using IXVIVAN.MindMap.Action;
using IXVIVAN.MindWiki.ContentEditor;

using MindFusion.Diagramming;

namespace IXVIVAN.MindWiki.Client.ContentEditor
{
	public class MindMapContentEditorController : BaseContentEditorController, ISymbolEnabled
	{
		private IMindMapControl m_mindMapControl;
		/// <summary>
		/// One-shot timer that recentres the map shortly after start-up.
		/// </summary>
		private Timer m_startUpTimer;
		/// <summary>
		/// Must be assigned through SymbolProvider before InitMindMap runs, because InitMindMap
		/// reads its SymbolManager and SymbolSelector.
		/// </summary>
		private ISymbolProvider m_sp;

		private IMindMapControl MindMapControl
		{
			get { return m_mindMapControl; }
		}

		private MindMapController MindMapController
		{
			get { return MindMapControl.Controller; }
		}

		public MindMapContentEditorController(IContentEditor contentEditor, IContentEditorModel model, IMindMapControl mindMapControl)
			: base(contentEditor, model)
		{
			m_mindMapControl = mindMapControl;
			// Keeps m_model.IsDirty equal to the control's own dirty state from construction
			// onward.
			m_mindMapControl.DirtyChanged += new DirtyChangedEventHandler(OnMindMapControlDirtyChanged);
		}

		private void OnMindMapControlDirtyChanged(object sender, DirtyChangedEventArgs e)
		{
			m_model.IsDirty = e.IsDirty;
		}

		/// <summary>
		/// The timer disables itself on its first tick, so the recentring runs once, and it skips
		/// the scroll when the view has already been disposed by then.
		/// </summary>
		private void OnStartUpTimerTick(object sender, EventArgs e)
		{
			m_startUpTimer.Enabled = false;

			if (!MindMapController.View.IsDisposed)
			{
				MindMapController.ScrollToCenter();
			}
		}

		/// <summary>
		/// All controller and control dependencies are assigned before NewMindMap is called.
		/// </summary>
		public void InitMindMap()
		{
			MindMapController.AutoLayout = true;
			MindMapController.ResourceProvider = m_model.ResourceProvider;
			MindMapController.Logger = m_logger;
			MindMapController.SymbolManager = SymbolProvider.SymbolManager;
			MindMapController.SymbolSelector = SymbolProvider.SymbolSelector;
			MindMapController.AttachmentManager = m_model.AttachmentManager;

			MindMapControl.AppFolder = MindWikiClientConstants.AppPath;
			MindMapControl.TempFolder = m_model.TempPath;

			MindMapController.NewMindMap();
			
			// Scrolling to the centre is deferred to this timer's first tick (WinForms default
			// interval, 100 ms) rather than done here.
			m_startUpTimer = new Timer();
			m_startUpTimer.Tick += new EventHandler(OnStartUpTimerTick);
			m_startUpTimer.Enabled = true;

			// Subscribes to the model that exists after NewMindMap.
			MindMapController.Model.SelectionChanged += new EventHandler(Model_SelectionChanged);
		}

		/// <summary>
		/// Exactly one selected MindMapNode sends that node. Zero nodes, several nodes, or a single
		/// node of another type send null instead.
		/// </summary>
		private void Model_SelectionChanged(object sender, EventArgs e)
		{
			if (MindMapController.Model.Selection.Nodes.Count == 1 &&
				MindMapController.Model.Selection.Nodes[0] is MindMapNode)
			{
				m_model.ClientActionHandler.HandleAction(
					new MindWiki.Action.UpdateNodePropertiesAction(
					MindMapController.Model.Selection.Nodes[0] as MindMapNode));
			}
			else
			{
				m_model.ClientActionHandler.HandleAction(
					new MindWiki.Action.UpdateNodePropertiesAction(null));
			}
		}

		private void Model_NodeSelected(object sender, MindFusion.Diagramming.NodeEventArgs e)
		{
			if (e.Node is MindMapNode)
			{
				m_model.ClientActionHandler.HandleAction(
					new MindWiki.Action.UpdateNodePropertiesAction(
						e.Node as MindMapNode));
			}
		}

		/// <summary>
		/// The first save assigns the name "&lt;Id&gt;.mw" (Id 42 gives "42.mw"), which later saves
		/// and LoadContent reuse; the method returns true whenever it completes.
		/// </summary>
		public override bool SaveContent()
		{
			if (m_model.Content.FileName == null)
			{
				m_model.Content.FileName = m_model.Content.Id + ".mw";
			}

			// save xml
			MindMapController.SaveMindMap(m_model.TempPath + "\\" + m_model.Content.FileName);
			
			// save thumbnail
			MindMapController.HandleAction(new BackupSelectionMindMapAction());
			// The selection is backed up and cleared so the image is created with nothing
			// selected; RestoreSelectionMindMapAction puts it back afterwards.
			MindMapController.HandleAction(new UnselectAllMindMapAction());
			System.Drawing.Bitmap bitmap = MindMapController.Model.CreateImage();
			// Written through a file stream: the image encoder would take the backslash path literally
			// on Mono, where only file IO maps it (MONO_IOMAP).
			using (System.IO.FileStream stream = System.IO.File.Create(m_model.TempPath + "\\" + m_model.Content.Id + ".jpg"))
			{
				bitmap.Save(stream, MindWikiConstants.WikiPageImageFormat);
			}
			bitmap.Dispose();
			MindMapController.HandleAction(new RestoreSelectionMindMapAction());

			return true;
		}

		public override bool LoadContent()
		{
			// Expects Content.FileName to be set already, either from an earlier save or by the
			// content itself.
			MindMapController.LoadMindMap(m_model.TempPath + "\\" + m_model.Content.FileName,
				m_model.WorkerManagerDialogFactory);
			return true;
		}

		public override string ConvertToHtml(ViewType viewType)
		{
			return "";
		}

		public ISymbolProvider SymbolProvider
		{
			get { return m_sp; }
			set { m_sp = value; }
		}

		public ISymbolConsumer SymbolConsumer
		{
			get { return MindMapController; }
		}

		/// <summary>
		/// PreHandleAction from the base class goes first. Only when it returns NotHandle are
		/// mind-map, edit or symbol actions given to the mind-map controller; any other action
		/// comes back as NotHandle.
		/// </summary>
		public override ActionResult HandleAction(IAction action)
		{
			ActionResult result = PreHandleAction(action);
			if (result == ActionResult.NotHandle)
			{
				if (action is IMindMapAction ||
					action is IEditAction ||
					action is ISymbolAction)
				{
					return MindMapController.HandleAction(action);
				}
			}
			return result;
		}

		public override void OnCreated()
		{
			InitMindMap();
		}

		public override void OnContentLoading()
		{
		}

		public override void OnContentLoaded()
		{
			// After a load, the map matches the stored file, so its dirty flag is cleared.
			m_mindMapControl.Model.Dirty = false;
		}

		public override void OnContentSaving()
		{
		}

		public override void OnContentSaved()
		{
			// After a save, the map matches the written file, so its dirty flag is cleared.
			m_mindMapControl.Model.Dirty = false;
		}
	}
}
