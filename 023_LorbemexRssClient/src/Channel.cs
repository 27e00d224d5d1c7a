using System;
using System.Net;
using System.Xml;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

namespace Lorbemex.Rss.Client
{
    /// <summary>
    /// Only the feed URL, title, publication date, link, description and items survive
    /// serialization; the proxy, parser, pending async result, last error and MaxItems are not
    /// serialized, so MaxItems is zero after deserialization.
    /// </summary>
    [Serializable]
    public class Channel : IRssParserConsumer, IRssChannel, IRssObject
    {
        string  urlFeed;
        string  title;
        DateTime pubDate;
        string  link;
        string  description;
        ItemCollection items;
        [NonSerialized()]
        Exception lastException;
        [NonSerialized()]
        WebProxy webProxy;
        [NonSerialized()]
        RssParser rssParser;
        [NonSerialized()]
        IAsyncResult updateResult;
        [NonSerialized()]
        HttpWebResponse syncUpdateResult;
        /// <summary>
        /// Not serialized, so a deserialized channel starts with zero, which AddItem treats as no
        /// limit.
        /// </summary>
        [NonSerialized()]
        private int maxItems;

        /// <summary>
        /// Instantiate a channel that will hold a collection of items.  Channels can be 
        /// serialized, but when a channel is deserialized it does not have a Proxy and 
        /// does not have a RssParser.
        /// </summary>
        /// <param name="maxItems">The maximum number of items that the channel can hold</param>
        public Channel(int maxItems)
        {
            items = new ItemCollection();
            this.maxItems = maxItems;
        }

        /// <summary>
        /// Get the max number of items allowed in this channel
        /// </summary>
        /// <remarks>A value of zero means no limit</remarks>
        public int MaxItems
        {
            get { return maxItems; }
            set { maxItems = value; }
        }

        /// <summary>
        /// If there is an error when processing a feed, this property is set
        /// </summary>
        /// <remarks>
        /// Errors occur in several situations:
        /// - The rss feed can not be reached
        /// - The rss feed is malformed
        /// - Some internal error happens in the Rss parser
        /// 
        /// This is not an exhaustive list.
        /// </remarks>
        public Exception LastException
        {
            get { return lastException; }
            set { lastException = value; }
        }

        /// <summary>
        /// Gets or sets the proxy for accessing this channel's rss feed
        /// </summary>
        public WebProxy WebProxy
        {
            set { webProxy = value; }
            get { return webProxy; }
        }

        /// <summary>
        /// Get a collection of the items
        /// </summary>
        public ItemCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// Gets a flag that denotes that the item collection is refreshed with the 
        /// latest from the feed
        /// </summary>
        /// <remarks>
        /// This only has a meaning in situations where StartUpdate and IsUpdateCompleted
        /// calls are used.  If you use synchronous Update calls, the channel is 
        /// already completely updated before the Update call exits.
        /// </remarks>
        public bool IsUpdateCompleted
        {
            get 
            {
                // Null both before any StartUpdate and after a completed update has already been
                // reported once.
                if (updateResult == null)
                    return false;
                // AsyncState is the ObjectState passed to BeginGetResponse; parsed is also set
                // when the callback fails, so true here does not mean success and LastException
                // should be checked.
                if (updateResult.IsCompleted && ((ObjectState)updateResult.AsyncState).parsed)
                {
                    // Clearing the result makes completion report true exactly once per
                    // StartUpdate; later reads return false until the next StartUpdate.
                    updateResult = null;
                    return true;
                }
                return false;
            }
        }

        public string UrlFeed
        {
            set { urlFeed = value; }
            get { return urlFeed; }
        }

        public string Title
        {
            get { return title; }
        }

        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// Start a rss feed parse that is performed in a different thread
        /// </summary>
        /// <param name="urlFeed">The url to the rss feed</param>
        public void StartUpdate(string urlFeed)
        {
            StartUpdate(urlFeed, null);
        }

        /// <summary>
        /// Start a rss feed parse that is performed in a different thread
        /// </summary>
        /// <param name="urlFeed">The url to the rss feed</param>
        /// <param name="cookieContainer">The cookies that should be used for creating the webrequest</param>
        public void StartUpdate(string urlFeed, CookieContainer cookieContainer)
        {
            this.urlFeed = urlFeed;
            GetResponseStreamBegin(urlFeed, cookieContainer);
        }

        /// <summary>
        /// Reads a rss feed, parses it, and updates the channel
        /// </summary>
        /// <param name="urlFeed">The url to the rss feed</param>
        /// <param name="cookieContainer">The cookies that should be used for creating the webrequest</param>
        public void Update(string urlFeed, CookieContainer cookieContainer)
        {
            this.urlFeed = urlFeed;
            GetResponseStream(urlFeed, cookieContainer);
        }

        /// <summary>
        /// Reads a rss feed, parses it, and updates the channel
        /// </summary>
        /// <param name="urlFeed">The url to the rss feed</param>
        public void Update(string urlFeed)
        {
            Update(urlFeed, null);
        }

        /// <summary>
        /// Reads a rss feed and passes it to the xml parser
        /// </summary>
        /// <param name="urlFeed">The url to the rss feed</param>
        private void GetResponseStream(string urlFeed, CookieContainer cookieContainer)
        {
            // setup the connection to the given url
            ServicePointManager.Expect100Continue = true;
            // These are process-wide settings, so every request in the application is affected,
            // not just this channel's.
            ServicePointManager.SecurityProtocol = (SecurityProtocolType)(SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlFeed);

            request.CookieContainer = cookieContainer;            
            request.Proxy = webProxy;
            request.UserAgent = "Lorbemex.Rss.Client";
            request.Headers.Add("Cache-Control", "no-cache");
            request.Headers.Add("Pragma", "no-cache");

            // Cleared before the request so a previous failure is not reported for this update.
            LastException = null;
            try
            {
                // get the response stream and parse it
                syncUpdateResult = (HttpWebResponse) request.GetResponse();
                rssParser = new RssParser(this);
                // The reader is built on the parser's name table so element names arrive as the
                // same string instances as the token names, which the reference comparisons in
                // RssParser depend on.
                XmlTextReader reader = new XmlTextReader(syncUpdateResult.GetResponseStream(), rssParser.Tokens);
                // No resolver means external DTDs and entities referenced by the feed are not
                // fetched.
                reader.XmlResolver = null;
                rssParser.Read(reader);
            }
            catch (Exception e)
            {
                // Every failure, from the network, the XML or the parser, is stored instead of
                // thrown, so callers must check LastException after Update.
                LastException = e;
            }
            finally
            {
                // Closing the response frees its connection; with two per host a third read would wait.
                if (syncUpdateResult != null) syncUpdateResult.Close();
            }
        }

        /// <summary>
        /// The asynchronous path leaves the process-wide ServicePointManager settings as they are.
        /// </summary>
        private void GetResponseStreamBegin(string urlFeed, CookieContainer cookieContainer)
        {
            HttpWebRequest request = (HttpWebRequest) WebRequest.Create(urlFeed);
            request.CookieContainer = cookieContainer;
            request.Proxy = webProxy;
            request.UserAgent = "Lorbemex.Rss.Client";
            request.Headers.Add("Cache-Control", "no-cache");
            request.Headers.Add("Pragma", "no-cache");

            LastException = null;
            ObjectState objectState = new ObjectState();
            objectState.request = request;
            objectState.channel = this;
            // BeginGetResponse can call the callback on the calling thread before returning, so
            // updateResult might be assigned after parsing has already finished.
            updateResult = request.BeginGetResponse(new AsyncCallback(GetResponseCallback), objectState);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so items and the title change while the caller may be
        /// reading them.
        /// </summary>
        private void GetResponseCallback(IAsyncResult result)
        {
            ObjectState objectState = (ObjectState)result.AsyncState;
            HttpWebRequest request = objectState.request;
            try
            {
                objectState.response = (HttpWebResponse)request.EndGetResponse(result);
                rssParser = new RssParser(objectState.channel);
                XmlTextReader reader = new XmlTextReader(objectState.response.GetResponseStream(), rssParser.Tokens);
                reader.XmlResolver = null;
                rssParser.Read(reader);
                objectState.parsed = true;
            }
            catch (Exception e)
            {
                objectState.channel.LastException = e;
                // Set on failure too, so IsUpdateCompleted does not wait forever on an update that
                // failed.
                objectState.parsed = true;
            }
            finally
            {
                if (objectState.response != null) objectState.response.Close();
            }
        }

        /// <summary>
        /// Carries the request into the callback and records the response and whether processing
        /// has finished.
        /// </summary>
        class ObjectState
        {
            public HttpWebRequest   request;
            public HttpWebResponse  response;
            public Channel          channel;
            public bool             parsed;
        }

        IRssChannel IRssParserConsumer.Channel
        {
            get { return this; }
        }

        IRssItem IRssParserConsumer.CreateNewItem()
        {
            return new Item();
        }

        /// <summary>
        /// Items whose key is already present are ignored, so a refetched entry keeps its existing
        /// read state.
        /// </summary>
        void IRssParserConsumer.AddItem(IRssItem item)
        {
            int key = ((Item)item).Key;
            if (!items.ContainsKey(key))
            {
                // Zero or a negative maxItems means no cap.
                if (maxItems > 0 && items.Count >= maxItems)
                {
                    // find the oldest item
                    Item oldest = items.LookupOldestByPubDate();
                    // A new item no newer than the oldest stored one is dropped when the channel
                    // is full; on equal dates the existing item wins.
                    if ((oldest == null) || (((Item)item).PubDate <= oldest.PubDate))
                        return;
                    items.Remove(oldest);
                }
                items.Add((Item)item);
            }
        }

        #region IRssObject Members

        string IRssObject.Title
        {
            get { return title; }
            set { title = value; }
        }

        string IRssObject.Link
        {
            get { return link; }
            set { link = value; }
        }

        string IRssObject.Description
        {
            get { return description; }
            set { description = value; }
        }

        string IRssObject.PubDate
        {
            get { return pubDate.ToUniversalTime().ToString("r"); }
            set 
            { 
                // Parsed with the invariant culture and kept in local time; the getter turns it
                // back into an RFC 1123 string in UTC. An unparseable date throws, and the parse
                // stops.
                pubDate = DateTime.Parse(value, CultureInfo.InvariantCulture).ToLocalTime();
            }
        }

        #endregion
    }
}
