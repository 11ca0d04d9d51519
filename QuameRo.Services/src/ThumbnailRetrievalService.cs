/*
 * Serves task thumbnails as JPEG HTTP responses and falls back to an embedded placeholder image
 * whenever no stored image is found. Startup must run before any request, because it loads that
 * placeholder into defaultThumbnail, the only state the instance keeps. GetThumbnail returns a
 * stored image by task and thumbnail id. GetProgressThumb prefers the live image from
 * TaskManager's progress tracker and otherwise uses the task's poster thumbnail. StreamJpeg writes
 * the response headers and lets browsers cache only images found in the database.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DalleTra;
using System.ServiceModel;
using NHUtils;
using NHibernate;
using System.IO;
using System.Reflection;
using QuameRo.Services.Managers;
using System.ServiceModel.Web;
using VCUtils;

namespace QuameRo.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class ThumbnailRetrievalService : Service, IThumbnailRetrievalService
    {
        Thumbnail defaultThumbnail;

        public override void Startup()
        {
            // The placeholder is an embedded resource of this assembly; a byte array sized to the
            // resource's full length receives it.
            Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("QuameRo.Services.missing_image.jpg");
            defaultThumbnail = new Thumbnail();
            defaultThumbnail.Image = new byte[manifestResourceStream.Length];
            manifestResourceStream.Read(defaultThumbnail.Image, 0, (int)manifestResourceStream.Length);
        }



        public Stream GetProgressThumb(int TaskId, int Timeout, int Interval) {
            var thumbs = TaskManager.ProgressThumbs(TaskId);
            byte[] bytes = null;
            if (thumbs != null)
            {
                bytes = thumbs.Current(Timeout, Interval);
            }
            //If bytes==null, the requested bytes aren't available so fall back to the task's poster thumbnail (or the default image)
            if (bytes == null)
            {
                // ThumbId stays 0 when the task is missing; GetThumbnailBuffer treats 0 as no
                // thumbnail and returns the placeholder.
                int idInDb = 0;
                using (UnitOfWork uw = new UnitOfWork())
                {
                    Task task = uw.session.Get<Task>(TaskId);
                    if (task != null)
                    {
                        idInDb = task.ThumbId;
                    }
                }
                bool found;
                bytes = GetThumbnailBuffer(TaskId, idInDb, out found);
                if (thumbs != null)
                {
                    thumbs.PushThumb(bytes);
                }
            }
            // Passing cache false means progress responses always carry the no-cache header,
            // whether the bytes came from the tracker or the fallback.
            return StreamJpeg(bytes, false);
        }

        private Stream StreamJpeg(byte[] bytes, bool cache) {
            // A null buffer yields a null stream and sets no headers.
            if (bytes == null)
            {
                return null;
            }
            OutgoingWebResponseContext owr = WebOperationContext.Current.OutgoingResponse;
            owr.ContentType = "image/jpeg";
            owr.ContentLength = bytes.Length;
            if (cache)
            {
                //Cache this file for half an hour
                DateTime cachetime = DateTime.Now;
                cachetime = cachetime.AddMinutes(30);
                DateTime universalTime = cachetime.ToUniversalTime();
                // Expires takes an HTTP date in GMT with English day and month names, hence the
                // UTC conversion and the invariant culture; a request at 14:10 local time gets an
                // expiry of 14:40 local, converted to UTC.
                string s = universalTime.ToString("ddd, dd MMM yyyy HH:mm:ss 'GMT'", CultureInfo.InvariantCulture);
                owr.Headers.Add("Expires", s);
            }
            else
            {
                //We must make the browser bypass its cache, to ensure it gets the latest thumbnail.
                owr.Headers.Add("Cache-Control", "no-cache");
            }

            return new MemoryStream(bytes);
        }


        public Stream GetThumbnail(int TaskId, int ThumbnailId)
        {
            bool found = false;
            byte[] bytes = GetThumbnailBuffer(TaskId, ThumbnailId, out found);
            return StreamJpeg(bytes, found);
        }


        private byte[] GetThumbnailBuffer(int TaskId, int ThumbnailId, out bool found)
        {
            {
                // Id 0 means no thumbnail, so the database is not queried; found is false both
                // here and when the query returns no rows.
                if (ThumbnailId != 0)
                {
                    using (UnitOfWork uw = new UnitOfWork())
                    {
                        IList<Thumbnail> res = uw.session.CreateQuery("from Thumbnail thumbnail where TaskId=" + TaskId + " and ThumbnailId=" + ThumbnailId).List<Thumbnail>();
                        if (res.Count > 0)
                        {
                            found = true;
                            // Only the first matching row is used.
                            return res[0].Image;
                        }
                    }
                }
            }

            found = false;
            return defaultThumbnail.Image;
        }


       
    }
}
