/*
 * Background worker that queries the user's Picasa album feed and appends one AlbumInfo per album
 * to a shared list. It then publishes the raw feed for PicasaClipArtService to keep.
 */
using System;
using System.Collections.Generic;
using System.Text;

using IXVIVAN.Common.Worker;
using IXVIVAN.Common.Resource;

using Google.GData.Photos;
using Google.GData.Client;

namespace IXVIVAN.Images.ClipArt.Google
{

    public class PicasaGetAlbumsWorker : BasePicasaWorker
    {

        private PicasaService m_service;
        private List<AlbumInfo> m_albums;

        public override string Title
        {
            get { return m_rp.GetString("MSG_GETTING_ALBUMS"); }
        }
    
        public PicasaGetAlbumsWorker(IResourceProvider rp,
            ImageServiceLoginInfo loginInfo,
            PicasaService service,
            List<AlbumInfo> albums)
            : base(rp, loginInfo)
        {
            m_service = service;
            m_albums = albums;
        }

        public override void DoWork()
        {
            AlbumQuery query = new AlbumQuery();
            query.Uri = new Uri(PicasaQuery.CreatePicasaUri(m_loginInfo.UserName));

            PicasaFeed feed = m_service.Query(query);

            if (feed != null && feed.Entries.Count> 0)
            {
                foreach (PicasaEntry entry in feed.Entries)
                {
                    // The uppercased album title is used as both Id and Title; the PicasaEntry
                    // goes into the tag so the pictures worker can find the album's photo feed.
                    m_albums.Add(new AlbumInfo(entry.Title.Text.ToUpper(), entry.Title.Text.ToUpper(), "", entry));
                }
            }

            // The feed is published even when it is null or empty, and every run that gets this
            // far is marked OK.
            WorkerParams.SetParam("PicasaFeed", feed);

            this.ResultState = WorkerResultState.OK;
        }

    }
}
