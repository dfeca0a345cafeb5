/*
 * Contract for an about dialog whose product name, version and home page link are write-only
 * inputs.
 */
using System;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Forms
{
    public interface IAboutDialog : IDialog, IDisposable
    {
        string ProductName { set; }
        string ProductVersion { set; }
        string HomePageUrl { set; }
    }
}
