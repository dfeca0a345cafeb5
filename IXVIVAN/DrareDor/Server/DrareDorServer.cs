/*
 * Runs each server request as a short chain of workers on a fresh worker manager and reads the
 * outcome back from that manager once the chain has run. Public overrides cover login, spaces,
 * pages and attachments. HandleAction routes Draredor, tag, mandkey and wrid actions to private
 * handlers. Model.LastLoginConnection is the one piece of state shared between calls. Login sets
 * it, a failed login or any logout clears it, and UploadMindMap and every action handler read it
 * when no connection is given. Results reach callers in three ways: as return values, as objects
 * the workers fill in place, or as properties set on the action.
 */
using System;
using System.Collections.Generic;
using System.Net;

using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Event;

using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Report;
using IXVIVAN.Common.Worker;

using IXVIVAN.DrareDor;
using IXVIVAN.DrareDor.Server.Actions;
using IXVIVAN.DrareDor.Server.Workers;

namespace IXVIVAN.DrareDor.Server
{
    /// <summary>
    /// Server back end for DrareDor. Every operation builds its own worker manager, queues a login
    /// worker first and then the workers for the request, runs them and reads the outcome from the
    /// manager's result state and worker params.
    /// </summary>
    public class DrareDorServer : BaseServer
    {
        /// <summary>
        /// A fixed name that does not depend on any connection or on login state.
        /// </summary>
        public override string Type
        {
            get { return "DrareDor"; }
        }

        /// <summary>
        /// Uses the connection stored by the last successful Login rather than one from the action,
        /// so it depends on Login having succeeded before it. Returns true only when the whole
        /// chain ends in WorkerResultState.Ok.
        /// </summary>
        private bool UploadMindMap (UploadMindMapAction action)
        {
            // Both workers get the same container, so cookies set during login travel with the
            // upload request that follows.
            CookieContainer cookies = new CookieContainer();
            IWorkerManager wm = CreateWorkerManager();
            
            // This chain logs in with the Draredor login worker and the shared cookies, not with
            // the SOAP login worker used everywhere else.
            wm.AddWorker(new DrareDorLoginWorker (Model.ResourceProvider, cookies, Model.LastLoginConnection));
            wm.AddWorker(new DrareDorUploadMindMapWorker(Model.ResourceProvider, cookies, action.Content));
            
            // ResultState and Error are read only after this call returns, so the queued workers
            // must have finished by then.
            StartWorkerManager (wm);
            
            if (wm.ResultState == WorkerResultState.Ok)
                return true;
            
            // A failed run need not carry an exception. When it does, the message goes to the
            // error log and the full text of the exception, with its stack, goes to the debug log.
            if (wm.Error != null)
            {
                Model.Logger.Error(wm.Error.Message);
                Model.Logger.Debug(wm.Error.ToString());
            }
            
            return false;
        }
        
        /// <summary>
        /// Logs in over SOAP, then uploads the whole attachment list through one HTTP worker. The
        /// target URL is built from the server base URL and the page id.
        /// </summary>
        public override bool UploadAttachments(ConnectionInfo connection, PageInfo page, List<AttachmentInfo> attachments)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            
            // With page id 42 the query becomes pageId=42. The id is inserted as formatted, with
            // no escaping, and the path is appended straight to connection.Server.Url.
            String url = String.Format("{0}/rpc/attachments/upload.action?pageId={1}", connection.Server.Url, page.Id);
            
            // One worker sends every attachment in the list. The result is a single success flag
            // for the whole batch, not one per file.
            wm.AddWorker(new HttpUploadAttachmentsWorker(Model.ResourceProvider, attachments, url));
                
            StartWorkerManager (wm);
            
            if (wm.ResultState == WorkerResultState.Ok)
                return true;
            
            if (wm.Error != null)
            {
                Model.Logger.Error(wm.Error.Message);
                Model.Logger.Debug(wm.Error.ToString());
            }
            return false;
        }

        /// <summary>
        /// Queues one download worker per attachment after a single login. The call returns true
        /// only when the manager reports Ok for the run as a whole. With an empty list only the
        /// login runs, so the result reflects the login alone.
        /// </summary>
        public override bool DownloadAttachments(PageInfo page, ConnectionInfo connection, List<AttachmentInfo> attachments, String downFolder)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            
            foreach (AttachmentInfo ai in attachments)
            {
                // The download URL is written back onto each attachment before its worker is
                // queued, so the caller's objects keep the URL after the call. The filename is
                // escaped for the query.
                ai.Url = String.Format("{0}/rpc/attachments/download.action?pageId={1}&filename={2}", connection.Server.Url, page.Id, Uri.EscapeDataString(ai.Filename));
                // Every attachment is written under the same downFolder.
                wm.AddWorker(new HttpDownloadAttachmentWorker(Model.ResourceProvider, ai, downFolder));
            }
            
            StartWorkerManager (wm);
            
            if (wm.ResultState == WorkerResultState.Ok)
                return true;
            
            if (wm.Error != null)
            {
                Model.Logger.Error(wm.Error.Message);
                Model.Logger.Debug(wm.Error.ToString());
            }
            return false;
        }

        /// <summary>
        /// Runs a SOAP login on its own and reads nothing from the worker params. Only the success
        /// of the login matters.
        /// </summary>
        public override bool Login(ConnectionInfo connection)
        {
            IWorkerManager wm = CreateWorkerManager();
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            StartWorkerManager(wm);
            
            if (wm.ResultState == WorkerResultState.Ok)
            {
                // Remember the connection only after a successful login; the Draredor and tag
                // actions fall back to it when they carry no connection.
                Model.LastLoginConnection = connection;
                return true;
            }

            if (wm.Error != null)
            {
                Model.Logger.Error(wm.Error.Message);
                Model.Logger.Debug(wm.Error.ToString());
            }
            // Cleared on failure so that later actions which fall back to the stored connection do
            // not reuse one that just failed to log in.
            Model.LastLoginConnection = null;
            return false;
        }

        /// <summary>
        /// Always returns true, whatever the logout worker reports. The stored connection is
        /// cleared in every case.
        /// </summary>
        public override bool Logout(ConnectionInfo connection)
        {
            IWorkerManager wm = CreateWorkerManager();
            wm.AddWorker(new SoapLogoutWorker(Model.ResourceProvider, connection));
            StartWorkerManager(wm);

            Model.LastLoginConnection = null;
            return true;
        }

        /// <summary>
        /// Differs from GetSharedSpaces only in the false flag given to the spaces worker. The list
        /// comes back through KEY_SPACES. It is null when the run fails, and the "as" cast also
        /// gives null if that param holds anything other than a List&lt;SpaceInfo&gt;.
        /// </summary>
        public override List<SpaceInfo> GetSpaces(ConnectionInfo connection)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapGetSpacesWorker(Model.ResourceProvider, connection, false));

            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                return wm.WorkerParams.GetParam(ServerConstants.KEY_SPACES) as List<SpaceInfo>;
            }

            return null;
        }

        /// <summary>
        /// Fetches one space whose key is built from the user id. For user id "u1" the key is
        /// "~u1". On success it returns a one-element list holding that same SpaceInfo object, so
        /// the caller sees whatever the worker set on it.
        /// </summary>
        public override List<SpaceInfo> GetMySpace(ConnectionInfo connection)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            
            SpaceInfo userSpace = new SpaceInfo();
            userSpace.Key = ("~" + connection.User.Id);
            // The worker receives userSpace itself, which is why the object added to the list
            // below carries the fetched data.
            wm.AddWorker(new SoapGetSpaceWorker(Model.ResourceProvider, connection, userSpace));

            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                List<SpaceInfo> retval = new List<SpaceInfo>();
                retval.Add(userSpace);
                return retval;
            }

            return null;
        }

        /// <summary>
        /// The same chain as GetSpaces with the flag set to true. The list is read from the same
        /// KEY_SPACES param.
        /// </summary>
        public override List<SpaceInfo> GetSharedSpaces(ConnectionInfo connection)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapGetSpacesWorker(Model.ResourceProvider, connection, true));

            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                return wm.WorkerParams.GetParam(ServerConstants.KEY_SPACES) as List<SpaceInfo>;
            }

            return null;
        }

        /// <summary>
        /// Returns only a success flag. Any data comes back through the caller's own space object,
        /// which is handed to the worker.
        /// </summary>
        public override bool GetSpace(ConnectionInfo connection, SpaceInfo space)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapGetSpaceWorker(Model.ResourceProvider, connection, space));

            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lists the children of parentPage through KEY_PAGES. Returns null when the run fails.
        /// </summary>
        public override List<PageInfo> GetPages(ConnectionInfo connection, PageInfo parentPage)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapGetChildPagesWorker(Model.ResourceProvider, connection, parentPage));

            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                return wm.WorkerParams.GetParam(ServerConstants.KEY_PAGES) as List<PageInfo>;
            }

            return null;
        }

        /// <summary>
        /// The order of the workers matters here. The space worker runs before the child-pages
        /// worker, and the child-pages worker is given no page of its own. Both run on the same
        /// manager and share its WorkerParams.
        /// </summary>
        public override List<PageInfo> GetChildPagesOfHome(ConnectionInfo connection, SpaceInfo space)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapGetSpaceWorker(Model.ResourceProvider, connection, space));
            wm.AddWorker(new SoapGetChildPagesWorker(Model.ResourceProvider, connection));

            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                return wm.WorkerParams.GetParam(ServerConstants.KEY_PAGES) as List<PageInfo>;
            }

            return null;
        }

        /// <summary>
        /// Like GetSpace, this fills the caller's page object through the worker and returns only
        /// whether the run succeeded.
        /// </summary>
        public override bool GetPage(ConnectionInfo connection, PageInfo page)
        {            
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapGetPageWorker(Model.ResourceProvider, connection, page));
            
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The page returned and sent with the saved event is read from KEY_PAGE, so it can be a
        /// different object from the page passed in. The event fires only on success. A failed save
        /// returns null and fires nothing.
        /// </summary>
        public override PageInfo SavePage(ConnectionInfo connection, PageInfo page)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapSavePageWorker(Model.ResourceProvider, connection, page));

            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                PageInfo p = (wm.WorkerParams.GetParam(ServerConstants.KEY_PAGE)) as PageInfo;

                Model.FirePageSaved(this, new PageTreeEventArgs(p));
                return p;
            }

            return null;
        }

        /// <summary>
        /// Runs four steps in order: log in, reload the source page, apply the move, save it. The
        /// event carries both srcPage and destPage, while the return value is the page the save
        /// left in KEY_PAGE.
        /// </summary>
        public override PageInfo MovePage(ConnectionInfo connection, PageInfo srcPage, PageInfo destPage)
        {
            IWorkerManager wm = CreateWorkerManager();
            // The destination space key and page id go into the params before any worker runs. The
            // move worker receives only srcPage, and these params are the only place the
            // destination appears in its chain.
            wm.WorkerParams.SetParam(ServerConstants.KEY_SPACE_KEY, destPage.SpaceKey);
            wm.WorkerParams.SetParam(ServerConstants.KEY_PAGE_ID, destPage.Id);
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapGetPageWorker(Model.ResourceProvider, connection, srcPage));
            wm.AddWorker(new MovePageWorker(Model.ResourceProvider, srcPage));
            wm.AddWorker(new SoapSavePageWorker(Model.ResourceProvider, connection, srcPage));

            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                PageInfo p = (wm.WorkerParams.GetParam(ServerConstants.KEY_PAGE)) as PageInfo;

                Model.FirePageMoved(this, new PageTreeEventArgs(srcPage, destPage));
                return p;
            }

            return null;
        }

        public override bool RemovePage(ConnectionInfo connection, PageInfo page)
        {
            IWorkerManager wm = CreateWorkerManager();
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapRemovePageWorker(Model.ResourceProvider, connection, page));

            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                Model.FirePageRemoved(this, new PageTreeEventArgs(page));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reloads the page, applies the title change and saves, then fires the title-changed event
        /// with the page read from KEY_PAGE. Returns null and fires nothing when any step fails.
        /// </summary>
        public override PageInfo ChangePageTitle(ConnectionInfo connection, PageInfo page)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            // page.Title is captured before the workers run, because the get-page worker that
            // follows is passed the same page object.
            wm.WorkerParams.SetParam(ServerConstants.KEY_PAGE_TITLE, page.Title);
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapGetPageWorker(Model.ResourceProvider, connection, page));
            wm.AddWorker(new ChangePageTitleWorker(Model.ResourceProvider, page));
            wm.AddWorker(new SoapSavePageWorker(Model.ResourceProvider, connection, page));

            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                PageInfo p = (wm.WorkerParams.GetParam(ServerConstants.KEY_PAGE)) as PageInfo;

                Model.FirePageTitleChanged(this, new PageTreeEventArgs(p));
                return p;
            }

            return null;
        }
            
        /// <summary>
        /// Returns the page's attachments from KEY_ATTACHMENTS, or null when the run fails or the
        /// param is not a List&lt;AttachmentInfo&gt;.
        /// </summary>
        public override List<AttachmentInfo> GetAttachments(ConnectionInfo connection, PageInfo page)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            wm.AddWorker(new SoapGetAttachmentsWorker(Model.ResourceProvider, connection, page));
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                return wm.WorkerParams.GetParam(ServerConstants.KEY_ATTACHMENTS) as List<AttachmentInfo>;
            }

            return null;
        }
        
        /// <summary>
        /// Queues one remove worker per attachment after a single login and reports one flag for
        /// the whole batch. An empty list runs only the login.
        /// </summary>
        public override bool RemoveAttachments(ConnectionInfo connection, PageInfo page, List<AttachmentInfo> ais)
        {
            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, connection));
            foreach (AttachmentInfo ai in ais)
                wm.AddWorker(new SoapRemoveAttachmentWorker(Model.ResourceProvider, connection, page, ai));
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Draredor actions are checked before general server actions. An action of either kind that
        /// matches no branch, and any other action, gives RESULT_NA so the caller can pass it
        /// elsewhere.
        /// </summary>
        public override ActionResult HandleAction(IAction action)
        {
            // The two branches are exclusive. An action that implements IDraredorServerAction
            // never reaches the tag branch, even when it matches no Draredor type.
            if (action is IDraredorServerAction)
            {
                // UploadMindMap returns a bool, and it is mapped here onto COMPLETE or ERROR. The
                // other handlers return an ActionResult directly.
                if (action is UploadMindMapAction)
                {
                    if (UploadMindMap(action as UploadMindMapAction))
                        return ActionResult.RESULT_COMPLETE;
                    return ActionResult.RESULT_ERROR;
                }
                else if (action is PostToDraredorAction)
                    return PostToDraredor(action as PostToDraredorAction);
                else if (action is GetDraredorPageAction)
                    return GetDraredorPage(action as GetDraredorPageAction);
                else if (action is SetDraredorPageAction)
                    return SetDraredorPage(action as SetDraredorPageAction);
                else if (action is SetDraredorPageStatusAction)
                    return SetDraredorPageStatus(action as SetDraredorPageStatusAction);
                else if (action is GetMandkeyAction)
                    return GetMandkey(action as GetMandkeyAction);
                else if (action is GetDraredorWridAction)
                    return GetDraredorWrid(action as GetDraredorWridAction);
            }
            else if (action is IServerAction)
            {
                // Only the two tag actions are handled among the general server actions. Any other
                // IServerAction falls through to RESULT_NA.
                if (action is GetTagsAction)
                    return GetTags(action as GetTagsAction);
                else if (action is SetTagsAction)
                    return SetTags(action as SetTagsAction);
            }
            
            return ActionResult.RESULT_NA;
        }

        /// <summary>
        /// Sends action.Page with the SyncOnly flag passed through unchanged. The page-updated
        /// event fires only on success and carries the action's own page object, not anything read
        /// back from the params.
        /// </summary>
        private ActionResult PostToDraredor(PostToDraredorAction action)
        {
            ConnectionInfo ci = action.Connection;
            
            // This fallback appears in every action handler below. If neither the action nor the
            // model holds a connection, the workers receive null.
            if (ci == null)
                ci = Model.LastLoginConnection;

            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, ci));
            wm.AddWorker(new SoapPostToDraredorWorker(Model.ResourceProvider, ci, action.Page, action.SyncOnly));
            
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                Model.FireDraredorPageUpdatedEvent(this, new PageEventArgs(action.Page));
                
                return ActionResult.RESULT_COMPLETE;
            }
            return ActionResult.RESULT_ERROR;
        }
    
        /// <summary>
        /// On success, action.DraredorPage is set from the KeyDraredorPage param. It is null if
        /// that param is not a DraredorPageInfo. On failure the property is left untouched.
        /// </summary>
        private ActionResult GetDraredorPage(GetDraredorPageAction action)
        {
            ConnectionInfo ci = action.Connection;
            
            if (ci == null)
                ci = Model.LastLoginConnection;

            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, ci));
            wm.AddWorker(new SoapGetDraredorPageWorker(Model.ResourceProvider, ci, action.Page));
            
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                // Read from this call's own manager, like the tag, mandkey and wrid handlers
                // below.
                action.DraredorPage = wm.WorkerParams.GetParam(DrareDorConstants.KeyDraredorPage) as DraredorPageInfo;                
                return ActionResult.RESULT_COMPLETE;
            }
            return ActionResult.RESULT_ERROR;
        }
        
        /// <summary>
        /// Sends action.Page through the set worker and fires the same page-updated event as
        /// PostToDraredor, again only when the run succeeds.
        /// </summary>
        private ActionResult SetDraredorPage(SetDraredorPageAction action)
        {
            ConnectionInfo ci = action.Connection;
            
            if (ci == null)
                ci = Model.LastLoginConnection;

            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, ci));
            wm.AddWorker(new SoapSetDraredorPageWorker(Model.ResourceProvider, ci, action.Page));
            
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                Model.FireDraredorPageUpdatedEvent(this, new PageEventArgs(action.Page));
                
                return ActionResult.RESULT_COMPLETE;
            }
            return ActionResult.RESULT_ERROR;
        }

        /// <summary>
        /// Follows the same pattern as SetDraredorPage, but with the status worker. The caller sees
        /// the outcome only through the ActionResult and the event.
        /// </summary>
        private ActionResult SetDraredorPageStatus(SetDraredorPageStatusAction action)
        {
            ConnectionInfo ci = action.Connection;
            
            if (ci == null)
                ci = Model.LastLoginConnection;

            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, ci));
            wm.AddWorker(new SoapSetDraredorPageStatusWorker(Model.ResourceProvider, ci, action.Page));
            
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                Model.FireDraredorPageUpdatedEvent(this, new PageEventArgs(action.Page));
                
                return ActionResult.RESULT_COMPLETE;
            }
            return ActionResult.RESULT_ERROR;
        }
        
        /// <summary>
        /// The tags come back as a single String, not as a list. Any splitting or joining is left
        /// to the workers and to the caller.
        /// </summary>
        private ActionResult GetTags(GetTagsAction action)
        {
            ConnectionInfo ci = action.Connection;
            
            if (ci == null)
                ci = Model.LastLoginConnection;

            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, ci));
            wm.AddWorker(new SoapGetLabelsByIdWorker(Model.ResourceProvider, ci, action.Page));
            
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                // The tags are read from the local wm that ran the worker.
                action.Tags = wm.WorkerParams.GetParam(ServerConstants.KeyTags) as String;                
                return ActionResult.RESULT_COMPLETE;
            }
            return ActionResult.RESULT_ERROR;
        }
        
        /// <summary>
        /// Replaces the page's tags in up to three runs on the same manager: read the current tags,
        /// remove them if there are any, then add action.Tags. Each later run queues a fresh login
        /// worker ahead of its label worker. Any run that does not end Ok gives RESULT_ERROR.
        /// </summary>
        private ActionResult SetTags(SetTagsAction action)
        {
            ConnectionInfo ci = action.Connection;
            
            if (ci == null)
                ci = Model.LastLoginConnection;

            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, ci));
            wm.AddWorker(new SoapGetLabelsByIdWorker(Model.ResourceProvider, ci, action.Page));
            
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                String oldTags = wm.WorkerParams.GetParam(ServerConstants.KeyTags) as String;
                
                // With an empty tag string the removal run is skipped entirely. The check below
                // then still sees the Ok state left by the first run, so the add goes ahead.
                if (oldTags.Length > 0)
                {
                    wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, ci));
                    // All current tags are passed to the remove worker as the same single string
                    // that was just read.
                    wm.AddWorker(new SoapRemoveLabelByNameWorker(Model.ResourceProvider, ci, action.Page, oldTags));
                    
                    StartWorkerManager(wm);
                }
            
                if (wm.ResultState == WorkerResultState.Ok)
                {
                    wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, ci));
                    // The new tags are added only after the removal run, or its skipping, has left
                    // the manager Ok.
                    wm.AddWorker(new SoapAddLabelByNameWorker(Model.ResourceProvider, ci, action.Page, action.Tags));
                
                    StartWorkerManager(wm);
                    
                    if (wm.ResultState == WorkerResultState.Ok)
                        return ActionResult.RESULT_COMPLETE;
                }
            }
            return ActionResult.RESULT_ERROR;
        }
        
        /// <summary>
        /// The mandkey comes back as a string set on the action. It is null if the param is missing
        /// or not a string.
        /// </summary>
        private ActionResult GetMandkey(GetMandkeyAction action)
        {
            ConnectionInfo ci = action.Connection;
            
            if (ci == null)
                ci = Model.LastLoginConnection;

            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, ci));
            wm.AddWorker(new SoapGetMandkeyWorker(Model.ResourceProvider, ci, action.Page));
            
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                action.Mandkey = wm.WorkerParams.GetParam(DrareDorConstants.KeyMandkey) as String;                
                return ActionResult.RESULT_COMPLETE;
            }
            return ActionResult.RESULT_ERROR;
        }
        
        /// <summary>
        /// The wrid param is converted with Convert.ToInt32. A null param gives 0, a string "17"
        /// gives 17, and a non-numeric string throws a FormatException out of this handler.
        /// </summary>
        private ActionResult GetDraredorWrid(GetDraredorWridAction action)
        {
            ConnectionInfo ci = action.Connection;
            
            if (ci == null)
                ci = Model.LastLoginConnection;

            IWorkerManager wm = CreateWorkerManager();
            
            wm.AddWorker(new SoapLoginWorker(Model.ResourceProvider, ci));
            wm.AddWorker(new SoapGetDraredorWridWorker(Model.ResourceProvider, ci, action.Page));
            
            StartWorkerManager(wm);

            if (wm.ResultState == WorkerResultState.Ok)
            {
                action.Wrid = Convert.ToInt32(wm.WorkerParams.GetParam(DrareDorConstants.KeyDraredorWrid));
                return ActionResult.RESULT_COMPLETE;
            }
            return ActionResult.RESULT_ERROR;
        }
    }
}
