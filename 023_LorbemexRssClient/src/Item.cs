/*
 * Holds one feed entry. The parser writes raw strings through the explicit IRssObject and IRssItem
 * members, which convert the publication date and comment count to typed fields. The public
 * read-only properties expose those values and the guid-based Key that ItemCollection uses.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Globalization;

namespace Lorbemex.Rss.Client
{
    [Serializable]
    public class Item : IRssItem
    {
        private string title;
        private string link;
        private string description;
        private DateTime pubDate;
        private string guid;
        private int comments;
        private string commentRss;

        /// <summary>
        /// Not set by parsing; as an ordinary field it is included when the item is serialized.
        /// </summary>
        public bool IsRead
        {
            get
            {
                return this._isRead;
            }
            set
            {
                this._isRead = value;
            }
        }

        private bool _isRead;

        public Item()
        {
        }

        public string Title
        {
            set { title = value; }
            // The raw text is stored and HTML entities are decoded on every read, so "&amp;" comes
            // back as "&".
            get { return HttpUtility.HtmlDecode(title); }
        }

        public string Link
        {
            get { return link; }
        }

        public string Description
        {
            get { return description; }
        }

        public DateTime PubDate
        {
            get { return pubDate; }
        }

        public string Guid
        {
            get { return guid; }
        }

        public int Key
        {
            // Equal guid strings give equal keys, so a repeated guid counts as a duplicate in the
            // channel; Guid must be set first.
            get { return Guid.GetHashCode(); }
        }

        public int Comments
        {
            get { return comments; }
        }

        public string CommentRss
        {
            get { return commentRss; }
        }

        #region IRssObject Members

        string IRssObject.Title
        {
            get { return title; }
            // Stores the raw text; unlike the public Title getter, this one does not decode HTML
            // entities.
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
            // Parsed with the invariant culture and kept as local time; the getter converts back
            // to UTC and formats with the "r" (RFC 1123) pattern.
            set { pubDate = DateTime.Parse(value, CultureInfo.InvariantCulture).ToLocalTime(); }
        }

        #endregion

        #region IRssItem Members

        string IRssItem.Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        string IRssItem.Comments
        {
            get { return comments.ToString(); }
            // int.Parse throws FormatException for non-numeric text.
            set { comments = int.Parse(value); }
        }

        string IRssItem.CommentRss
        {
            get { return commentRss; }
            set { commentRss = value; }
        }

        #endregion
    }
}
