/*
 * Server contract for a wiki repository: login and logout, spaces, pages and page attachments,
 * plus action handling inherited from IActionHandler. Every operation except Login has one form
 * without a ConnectionInfo and one that takes it explicitly, and GetPages also accepts a bare
 * parent page id. The list queries return lists, the fetch, remove, upload and download calls
 * return bool, and save, move and title change return a PageInfo.
 */
using System;
using System.Collections.Generic;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.ContentEditor;

namespace IXVIVAN.MindWiki.Server
{
    public interface IServer : IActionHandler
    {
        string Type { get; }

        IServerModel Model { get; set; }

        /////////////////////////////B I N . A T T A C H M E N T S ////////////////////////////
 
        bool UploadAttachments(PageInfo page, List<AttachmentInfo> attachments);
        /// <summary>
        /// The connection comes first here, but it comes after the page in DownloadAttachments, so
        /// check the argument order when switching between the two.
        /// </summary>
        bool UploadAttachments(ConnectionInfo connection, PageInfo page, List<AttachmentInfo> attachments);

        bool DownloadAttachments(PageInfo page, List<AttachmentInfo> attachments, string downFolder);
        /// <summary>
        /// Here the connection follows the page, unlike every other connection overload in this
        /// interface, where it comes first.
        /// </summary>
        bool DownloadAttachments(PageInfo page, ConnectionInfo connection, List<AttachmentInfo> attachments, string downFolder);

        /// /////////////////////////////C O N N E C T I O N S ///////////////////////////
        bool Login(ConnectionInfo connection);
        bool Logout();
        bool Logout(ConnectionInfo connection);

        /////////////////////////////S P A C E S ////////////////////////////
 
        List<SpaceInfo> GetSpaces();
        List<SpaceInfo> GetSpaces(ConnectionInfo connection);

        /// <summary>
        /// GetMySpace and GetSharedSpaces both return lists of SpaceInfo, as GetSpaces does.
        /// </summary>
        List<SpaceInfo> GetMySpace();
        List<SpaceInfo> GetMySpace(ConnectionInfo connection);

        List<SpaceInfo> GetSharedSpaces();
        List<SpaceInfo> GetSharedSpaces(ConnectionInfo connection);

        bool GetSpace(SpaceInfo space);
        bool GetSpace(ConnectionInfo connection, SpaceInfo space);

        /////////////////////////////P A G E S ////////////////////////////

        List<PageInfo> GetPages(PageInfo parentPage);
        /// <summary>
        /// Third overload that takes a raw parent page id instead of a PageInfo; it has no
        /// connection form.
        /// </summary>
        List<PageInfo> GetPages(long parentPageId);
        List<PageInfo> GetPages(ConnectionInfo connection, PageInfo parentPage);

        List<PageInfo> GetChildPagesOfHome(SpaceInfo space);
        List<PageInfo> GetChildPagesOfHome(ConnectionInfo connection, SpaceInfo space);

        bool GetPage(PageInfo page);
        bool GetPage(ConnectionInfo connection, PageInfo page);
        
        PageInfo SavePage(PageInfo page);
        PageInfo SavePage(ConnectionInfo connection, PageInfo page);

        PageInfo MovePage(PageInfo srcPage, PageInfo destPage);
        PageInfo MovePage(ConnectionInfo connection, PageInfo srcPage, PageInfo destPage);

        bool RemovePage(PageInfo page);
        bool RemovePage(ConnectionInfo connection, PageInfo page);

        PageInfo ChangePageTitle(PageInfo page);
        PageInfo ChangePageTitle(ConnectionInfo connection, PageInfo page);

        List<AttachmentInfo> GetAttachments(PageInfo page);
        List<AttachmentInfo> GetAttachments(ConnectionInfo connection, PageInfo page);

        bool RemoveAttachments(PageInfo page, List<AttachmentInfo> ais);
        bool RemoveAttachments(ConnectionInfo connection, PageInfo page, List<AttachmentInfo> ais);
    }
}
