// Stands in for the DrareDor wiki server, which does not exist here (see Program.cs): the data it
// keeps in memory (users, spaces, pages with their parents, labels, Draredor properties,
// attachments) and the operations the client calls on it.
using System;
using System.Collections.Generic;

namespace DraredorServer
{
    /// <summary>
    /// An error the client is told about: a SOAP fault or an HTTP error carrying Message.
    /// </summary>
    public class WikiException : Exception
    {
        public WikiException(string message) : base(message) { }
    }

    public class Space
    {
        public string Key;
        public string Name;
        public string Type;
        public long HomePage;
    }

    public class Attachment
    {
        public long PageId;
        public string FileName;
        public string Comment;
        public byte[] Data;
    }

    public class Page
    {
        public long Id;
        public string Space;
        public long ParentId;
        public string Title;
        public string Content = "";
        public int Version = 1;
        public string Category = "";
        public string Status = "";
        public int WrId;
        public string Mandkey;
        public List<string> Labels = new List<string>();
        public List<Attachment> Attachments = new List<Attachment>();
    }

    /// <summary>
    /// The wiki. Every public method locks it, so requests may come from several threads.
    /// </summary>
    public class Wiki
    {
        private readonly string m_baseUrl;
        private readonly Dictionary<string, string> m_users = new Dictionary<string, string>();
        private readonly Dictionary<string, string> m_tokens = new Dictionary<string, string>();
        private readonly List<Space> m_spaces = new List<Space>();
        private readonly Dictionary<long, Page> m_pages = new Dictionary<long, Page>();
        private long m_lastPageId;
        private int m_lastWrId;

        public const string SharedSpaceKey = "SHARED";

        public Wiki(string baseUrl)
        {
            m_baseUrl = baseUrl;
            AddSpace(SharedSpaceKey, "Shared documents", "global");
            AddUser("demo", "demo");
        }

        public string BaseUrl
        {
            get { return m_baseUrl; }
        }

        /// <summary>
        /// A user gets a personal space "~id" with its home page.
        /// </summary>
        public void AddUser(string id, string password)
        {
            m_users[id] = password;
            AddSpace("~" + id, id, "personal");
        }

        private void AddSpace(string key, string name, string type)
        {
            Space space = new Space();
            space.Key = key;
            space.Name = name;
            space.Type = type;
            Page home = NewPage(key, 0, name + " Home");
            space.HomePage = home.Id;
            m_spaces.Add(space);
        }

        private Page NewPage(string spaceKey, long parentId, string title)
        {
            Page page = new Page();
            page.Id = ++m_lastPageId;
            page.Space = spaceKey;
            page.ParentId = parentId;
            page.Title = title;
            m_pages[page.Id] = page;
            return page;
        }

        public string SpaceUrl(Space space)
        {
            return m_baseUrl + "/display/" + Uri.EscapeDataString(space.Key);
        }

        public string PageUrl(Page page)
        {
            return m_baseUrl + "/pages/viewpage.action?pageId=" + page.Id;
        }

        public string AttachmentUrl(Attachment a)
        {
            return m_baseUrl + "/rpc/attachments/download.action?pageId=" + a.PageId + "&filename=" + Uri.EscapeDataString(a.FileName);
        }

        public bool HasChildren(Page page)
        {
            lock (this)
            {
                foreach (Page p in m_pages.Values)
                    if (p.ParentId == page.Id)
                        return true;
                return false;
            }
        }

        #region users and tokens

        public string Login(string id, string password)
        {
            lock (this)
            {
                string known;
                if (id == null || !m_users.TryGetValue(id, out known) || known != password)
                    throw new WikiException("Authentication failed: wrong user name or password for '" + id + "'.");
                string token = Guid.NewGuid().ToString("N");
                m_tokens[token] = id;
                return token;
            }
        }

        public bool Logout(string token)
        {
            lock (this)
            {
                CheckToken(token);
                m_tokens.Remove(token);
                return true;
            }
        }

        /// <summary>
        /// Returns the user the token was given to.
        /// </summary>
        public string CheckToken(string token)
        {
            lock (this)
            {
                string user;
                if (token == null || !m_tokens.TryGetValue(token, out user))
                    throw new WikiException("Invalid or expired session token; please log in again.");
                return user;
            }
        }

        #endregion

        #region spaces

        private bool CanSee(string user, string spaceKey)
        {
            return spaceKey == SharedSpaceKey || spaceKey == "~" + user;
        }

        public List<Space> GetSpaces(string user)
        {
            lock (this)
            {
                List<Space> list = new List<Space>();
                foreach (Space s in m_spaces)
                    if (CanSee(user, s.Key))
                        list.Add(s);
                return list;
            }
        }

        public Space GetSpace(string user, string key)
        {
            lock (this)
            {
                foreach (Space s in m_spaces)
                    if (s.Key == key && CanSee(user, key))
                        return s;
                throw new WikiException("No space with key '" + key + "'.");
            }
        }

        #endregion

        #region pages

        public Page GetPage(string user, long id)
        {
            lock (this)
            {
                Page page;
                if (!m_pages.TryGetValue(id, out page) || !CanSee(user, page.Space))
                    throw new WikiException("No page with id " + id + ".");
                return page;
            }
        }

        public Page GetPage(string user, string spaceKey, string title)
        {
            lock (this)
            {
                GetSpace(user, spaceKey);
                foreach (Page p in m_pages.Values)
                    if (p.Space == spaceKey && p.Title == title)
                        return p;
                throw new WikiException("No page '" + title + "' in space '" + spaceKey + "'.");
            }
        }

        public List<Page> GetChildren(string user, long id)
        {
            lock (this)
            {
                GetPage(user, id);
                List<Page> list = new List<Page>();
                foreach (Page p in m_pages.Values)
                    if (p.ParentId == id)
                        list.Add(p);
                list.Sort(delegate(Page a, Page b) { return a.Id.CompareTo(b.Id); });
                return list;
            }
        }

        /// <summary>
        /// Id 0 creates the page; otherwise title and content are replaced and a changed space or
        /// parent moves the page (with its subtree). Parent 0 means the space's home page. The
        /// Draredor category and status are not touched here.
        /// </summary>
        public Page StorePage(string user, long id, string spaceKey, long parentId, string title, string content)
        {
            lock (this)
            {
                if (string.IsNullOrEmpty(title))
                    throw new WikiException("A page needs a title.");
                Space space = GetSpace(user, spaceKey);
                Page page = (id == 0) ? null : GetPage(user, id);
                bool isHome = page != null && page.Id == HomeOf(page.Space);

                if (!isHome)
                {
                    if (parentId == 0)
                        parentId = space.HomePage;
                    Page parent = GetPage(user, parentId);
                    if (parent.Space != spaceKey)
                        throw new WikiException("Parent page " + parentId + " is not in space '" + spaceKey + "'.");
                    for (Page p = parent; page != null && p != null; p = (p.ParentId == 0) ? null : m_pages[p.ParentId])
                        if (p.Id == page.Id)
                            throw new WikiException("A page cannot be moved below itself.");
                }
                else if (spaceKey != page.Space)
                    throw new WikiException("A home page cannot be moved.");

                if (page == null)
                {
                    page = NewPage(spaceKey, parentId, title);
                }
                else
                {
                    if (!isHome)
                    {
                        if (page.Space != spaceKey)
                            MoveSubtree(page, spaceKey);
                        page.ParentId = parentId;
                    }
                    page.Title = title;
                    page.Version++;
                }
                page.Content = content ?? "";
                return page;
            }
        }

        private long HomeOf(string spaceKey)
        {
            foreach (Space s in m_spaces)
                if (s.Key == spaceKey)
                    return s.HomePage;
            return 0;
        }

        private void MoveSubtree(Page page, string spaceKey)
        {
            page.Space = spaceKey;
            foreach (Page p in m_pages.Values)
                if (p.ParentId == page.Id)
                    MoveSubtree(p, spaceKey);
        }

        /// <summary>
        /// Home pages and pages with children are not removed (false).
        /// </summary>
        public bool RemovePage(string user, long id)
        {
            lock (this)
            {
                Page page = GetPage(user, id);
                if (page.Id == HomeOf(page.Space) || HasChildren(page))
                    return false;
                m_pages.Remove(id);
                return true;
            }
        }

        #endregion

        #region Draredor properties

        /// <summary>
        /// Posting gives the page its board number and mandkey the first time; without draredorPage
        /// it only syncs.
        /// </summary>
        public void PostToDraredor(string user, long id, string category, string status, bool syncOnly)
        {
            lock (this)
            {
                Page page = GetPage(user, id);
                if (!syncOnly)
                {
                    page.Category = category ?? "";
                    page.Status = status ?? "";
                }
                if (page.WrId == 0)
                {
                    page.WrId = ++m_lastWrId;
                    page.Mandkey = Guid.NewGuid().ToString("N").Substring(0, 12);
                }
            }
        }

        public int SetDraredorPage(string user, long id, string category, string status)
        {
            lock (this)
            {
                Page page = GetPage(user, id);
                page.Category = category ?? "";
                page.Status = status ?? "";
                return 1;
            }
        }

        public int SetDraredorPageStatus(string user, long id, string status)
        {
            lock (this)
            {
                GetPage(user, id).Status = status ?? "";
                return 1;
            }
        }

        #endregion

        #region labels

        private static string[] SplitNames(string names)
        {
            return (names ?? "").Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public bool AddLabels(string user, string names, long id)
        {
            lock (this)
            {
                Page page = GetPage(user, id);
                foreach (string name in SplitNames(names))
                    if (!page.Labels.Contains(name))
                        page.Labels.Add(name);
                return true;
            }
        }

        public bool RemoveLabels(string user, string names, long id)
        {
            lock (this)
            {
                Page page = GetPage(user, id);
                foreach (string name in SplitNames(names))
                    page.Labels.Remove(name);
                return true;
            }
        }

        #endregion

        #region attachments

        /// <summary>
        /// A file of the same name replaces the one the page has.
        /// </summary>
        public void AddAttachment(string user, long pageId, string fileName, string comment, byte[] data)
        {
            lock (this)
            {
                Page page = GetPage(user, pageId);
                page.Attachments.RemoveAll(delegate(Attachment a) { return a.FileName == fileName; });
                Attachment att = new Attachment();
                att.PageId = pageId;
                att.FileName = fileName;
                att.Comment = comment ?? "";
                att.Data = data;
                page.Attachments.Add(att);
            }
        }

        public Attachment GetAttachment(string user, long pageId, string fileName)
        {
            lock (this)
            {
                Page page = (user == null) ? FindPage(pageId) : GetPage(user, pageId);
                if (page != null)
                    foreach (Attachment a in page.Attachments)
                        if (a.FileName == fileName)
                            return a;
                throw new WikiException("Page " + pageId + " has no attachment '" + fileName + "'.");
            }
        }

        private Page FindPage(long id)
        {
            Page page;
            m_pages.TryGetValue(id, out page);
            return page;
        }

        public bool RemoveAttachment(string user, long pageId, string fileName)
        {
            lock (this)
            {
                return GetPage(user, pageId).Attachments.RemoveAll(delegate(Attachment a) { return a.FileName == fileName; }) > 0;
            }
        }

        /// <summary>
        /// Picture attachments of all pages whose file name contains the words (all for "").
        /// </summary>
        public List<Attachment> FindPictures(string words)
        {
            lock (this)
            {
                List<Attachment> list = new List<Attachment>();
                List<long> ids = new List<long>(m_pages.Keys);
                ids.Sort();
                foreach (long id in ids)
                    foreach (Attachment a in m_pages[id].Attachments)
                    {
                        string ext = System.IO.Path.GetExtension(a.FileName).ToLowerInvariant();
                        if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" }, ext) >= 0
                            && a.FileName.IndexOf(words ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                            list.Add(a);
                    }
                return list;
            }
        }

        #endregion
    }
}
