/*
 * Contract for a content editor's controller. It handles actions, loads and saves content with
 * success flags, and renders HTML for a ViewType. It also exposes hooks for creation and for
 * before and after loading and saving.
 */
using System;

using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.Logging;

namespace IXVIVAN.MindWiki.ContentEditor
{
	public interface IContentEditorController : ILoggable, IActionHandler
	{
		Boolean SaveContent();
		Boolean LoadContent();
		String ConvertToHtml(ViewType viewType);

		void OnCreated();
		void OnContentLoading();
		void OnContentLoaded();
		void OnContentSaving();
		void OnContentSaved();
	}
}
