/*
 * Parses an RSS XML stream in one forward pass, dispatching each start and end tag to a read
 * delegate looked up by the element's local name. The constructor registers every token in an
 * RssNameTable, and the caller must give Tokens to the XmlTextReader so that names the reader
 * returns are the same string instances as the token names, which the reference comparisons below
 * rely on. ReadChannel and ReadChannelItem recurse into Read with the channel or a new item as the
 * target. Field delegates write text into that target, and each item's end tag passes the item to
 * the consumer's AddItem.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;

namespace Lorbemex.Rss.Client
{
    /// <summary>
    /// Parses an Rss 2.0 feed adding items to a Channel
    /// </summary>
    class RssParser
    {
        /// <summary>
        /// A Name table that's supports the functions required by the Rss Parser
        /// to resolve token names.
        /// </summary>
        public class RssNameTable : NameTable
        {
            /// <summary>
            /// Add a token to this name table
            /// </summary>
            /// <param name="token"></param>
            public void Add(Token token)
            {
                // Atomizing the name here means a reader built on this table returns this same
                // string object for matching element names and prefixes.
                base.Add((string)token.name);
                // Tokens are keyed by the hash of their name; Dictionary.Add throws if a name with
                // an equal hash is already registered, so each name can be added only once.
                tokens.Add(token.name.GetHashCode(), token);
            }

            /// <summary>
            /// Retrieve a token by using the token's name
            /// </summary>
            /// <param name="name">The name of the token to retrieve</param>
            /// <param name="token">A reference to the token to be retrieved</param>
            /// <returns></returns>
            public bool GetToken(string name, ref Token token)
            {
                // Hashes the name exactly as Add did, so a lookup succeeds whenever the hash
                // matches a registered token's name.
                int key = name.GetHashCode();
                if (tokens.ContainsKey(key))
                {
                    token = (Token)tokens[key];
                    return true;
                }
                // On a miss the caller's token variable is left unchanged.
                return false;
            }

            Dictionary<int, Token> tokens = new Dictionary<int, Token>();
        }

        /// <summary>
        /// Delegates receive the reader on the matching start or end tag and the current target,
        /// which is null at the top level; neither Read loop uses the returned value.
        /// </summary>
        public delegate IRssObject ReadDelegate(XmlTextReader reader, IRssObject rssObject);

        /// <summary>
        /// A struct, so the fields set from CreateToken hold copies, but each copy's name still
        /// refers to the string instance registered in the table.
        /// </summary>
        public struct Token
        {
            public object name;
            public ReadDelegate Read;
        }

        RssNameTable    tokens;
        /// <summary>
        /// Supplies the channel that channel-level fields are written to, creates items and
        /// receives finished ones.
        /// </summary>
        IRssParserConsumer  consumer;

        // Tokens
        public readonly Token rss;
        public readonly Token channel;
        public readonly Token title;
        public readonly Token link;
        public readonly Token description;
        public readonly Token guid;
        public readonly Token item;
        public readonly Token pubDate;
        public readonly Token slash;
        public readonly Token comments;
        public readonly Token wfw;
        public readonly Token commentRss;

        /// <summary>
        /// Instantiate an Rss 2.0 parser and connect it to an object consumer
        /// </summary>
        public RssParser(IRssParserConsumer consumer)
        {
            // Must exist before the first CreateToken call, because each call registers into it.
            tokens = new RssNameTable();
            rss = CreateToken("rss", new ReadDelegate(ReadRss));
            channel = CreateToken("channel", new ReadDelegate(ReadChannel));
            title = CreateToken("title", new ReadDelegate(ReadTitle));
            link = CreateToken("link", new ReadDelegate(ReadLink));
            description = CreateToken("description", new ReadDelegate(ReadDescription));
            guid = CreateToken("guid", new ReadDelegate(ReadGuid));
            item = CreateToken("item", new ReadDelegate(ReadChannelItem));
            pubDate = CreateToken("pubDate", new ReadDelegate(ReadPubDate));
            // Registered with no delegate so that "slash" and "wfw" are atomized and can be
            // matched by reference against reader.Prefix in ReadSlashComments and ReadCommentRss.
            slash = CreateToken("slash", null);
            // Registered under the local name "comments"; the delegate itself filters on the slash
            // prefix.
            comments = CreateToken("comments", new ReadDelegate(ReadSlashComments));
            wfw = CreateToken("wfw", null);
            commentRss = CreateToken("commentRss", new ReadDelegate(ReadCommentRss));

            this.consumer = consumer;
        }

        /// <summary>
        /// Gets the XML name table that this parser requires
        /// </summary>
        public XmlNameTable Tokens
        {
            // Pass this as the XmlTextReader's name table; otherwise reader names are separate
            // string instances and the reference checks against token names fail.
            get { return tokens; }
        }

        /// <summary>
        /// Reads an Rss 2.0 document and executes our action delegates based
        /// on the xml elelements
        /// </summary>
        public void Read(XmlTextReader reader)
        {
            Token token = new Token();
            // MoveToContent puts the reader on the root element and the first Read steps past it,
            // so the root's start tag is never dispatched.
            reader.MoveToContent();
            while (reader.Read())
            {
                if ((reader.NodeType == XmlNodeType.Element) ||
                    (reader.NodeType == XmlNodeType.EndElement))
                {
                    // Delegates get a null target here; a channel start tag moves parsing into the
                    // nested Read with the channel as target.
                    if (tokens.GetToken(reader.LocalName, ref token))
                    {
                        token.Read(reader, null);
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches like the top-level Read but writes fields into rssObject. The loop ends only
        /// when the reader runs out of input, not at the matching end tag, so after an item's end
        /// tag is handed to AddItem the same call keeps reading and the next item start tag
        /// recurses one level deeper with a fresh item.
        /// </summary>
        public void Read(XmlTextReader reader, IRssObject rssObject)
        {
            Token token = new Token();
            reader.MoveToContent();
            while (reader.Read())
            {
                if ((reader.NodeType == XmlNodeType.Element) ||
                    (reader.NodeType == XmlNodeType.EndElement))
                {
                    // Matched by qualified name so these elements never reach the link and title
                    // delegates, which dispatch on local name alone and would overwrite the
                    // target's Link or Title.
                    if ((reader.Name == "atom:link") ||
                        (reader.Name == "media:title"))
                    {
                        continue;
                    }
                    // The image block's title and link belong to the image, not the channel.
                    if (reader.Name == "image")
                    {
                        // An empty image tag has no children or end tag, so only a non-empty one
                        // is scanned.
                        if ((reader.NodeType == XmlNodeType.Element) && !reader.IsEmptyElement)
                        {
                            // With rss at depth 0 and channel at 1, an image start tag is at depth
                            // 2; the loop reads its children at depth 3 and stops on the image end
                            // tag at depth 2, which the outer loop then steps past.
                            int depth = reader.Depth;
                            while (reader.Read() &&
                                !((reader.NodeType == XmlNodeType.EndElement) && (reader.Depth == depth)))
                            {
                            }
                        }
                        continue;
                    }
                    // Empty field elements carry no value and have no end tag to read up to.
                    if ((reader.NodeType == XmlNodeType.Element) && reader.IsEmptyElement &&
                        ((object)reader.LocalName != (object)item.name))
                    {
                        continue;
                    }
                    // Its local name "encoded" matches no token, so it is routed to the
                    // description delegate; whichever of this element and description comes later
                    // sets the final Description.
                    if (reader.Name == "content:encoded")
                    {
                        if (tokens.GetToken("description", ref token))
                            token.Read(reader, rssObject);
                    }
                    if (tokens.GetToken(reader.LocalName, ref token))
                    {
                        // Field delegates finish on the element's end tag, so the loop's next Read
                        // steps past it and the delegate is not called again for that tag.
                        token.Read(reader, rssObject);
                    }
                }
            }
        }

        IRssObject ReadRss(XmlTextReader reader, IRssObject rssObject)
        {
            if (reader.NodeType == XmlNodeType.EndElement)
            {
                return null;
            }
            // A start tag that resolved to this token but is not the atomized "rss" string raises
            // RssException carrying the element's local name.
            if ((object)reader.LocalName != (object)rss.name)
            {
                throw new RssException(reader.LocalName);
            }
            return (null);
        }

        IRssObject ReadChannel(XmlTextReader reader, IRssObject rssObject)
        {
            if (reader.NodeType == XmlNodeType.EndElement)
            {
                return null;
            }
            // Elements that follow write into the consumer's channel until a nested item call
            // takes over.
            Read(reader, (IRssObject)consumer.Channel);
            return consumer.Channel;
        }

        /// <summary>
        /// For &lt;title&gt;News&lt;/title&gt;: ReadStartElement leaves the reader on the text
        /// node, Value is "News", and Read moves onto &lt;/title&gt;.
        /// </summary>
        IRssObject ReadTitle(XmlTextReader reader, IRssObject rssObject)
        {
            // Moves onto the text node; empty elements are skipped by Read and never reach here.
            reader.ReadStartElement();
            rssObject.Title = reader.Value;
            reader.Read();
            return (rssObject);
        }

        IRssObject ReadPubDate(XmlTextReader reader, IRssObject rssObject)
        {
            reader.ReadStartElement();
            // The PubDate setter parses this text with DateTime.Parse; text it cannot parse
            // throws, and the exception leaves Read.
            rssObject.PubDate = reader.Value;
            reader.Read();
            return (rssObject);
        }

        IRssObject ReadLink(XmlTextReader reader, IRssObject rssObject)
        {
            reader.ReadStartElement();
            rssObject.Link = reader.Value;
            reader.Read();
            return (rssObject);
        }

        IRssObject ReadDescription(XmlTextReader reader, IRssObject rssObject)
        {
            reader.ReadStartElement();
            rssObject.Description = reader.Value;
            reader.Read();
            return (rssObject);
        }

        /// <summary>
        /// Expects the target to be an item, as it casts to IRssItem; the guid becomes that item's
        /// Key.
        /// </summary>
        IRssObject ReadGuid(XmlTextReader reader, IRssObject rssObject)
        {
            reader.ReadStartElement();
            ((IRssItem)rssObject).Guid = reader.Value;
            reader.Read(); 
            return (rssObject);
        }

        IRssObject ReadSlashComments(XmlTextReader reader, IRssObject rssObject)
        {
            // Only slash:comments is read, with its count handed to the int.Parse setter; an
            // unprefixed comments element shares the local name but is left unread.
            if ((object)reader.Prefix == (object)slash.name)
            {
                reader.ReadStartElement();
                ((IRssItem)rssObject).Comments = reader.Value;
                reader.Read();
            }
            return (rssObject);
        }

        IRssObject ReadCommentRss(XmlTextReader reader, IRssObject rssObject)
        {
            // Same prefix filter for wfw:commentRss; any other prefix returns the target
            // untouched.
            if ((object)reader.Prefix == (object)wfw.name)
            {
                reader.ReadStartElement();
                ((IRssItem)rssObject).CommentRss = reader.Value;
                reader.Read();
            }
            return (rssObject);
        }

        IRssObject ReadChannelItem(XmlTextReader reader, IRssObject rssObject)
        {
            // An item's end tag arrives while that item is the target, so it is the one handed to
            // AddItem; the consumer decides whether to keep it.
            if (reader.NodeType == XmlNodeType.EndElement)
            {
                consumer.AddItem((IRssItem)rssObject);
                return null;
            }
            // A start tag makes a fresh item from the consumer the target of a nested Read.
            IRssItem item = consumer.CreateNewItem();
            Read(reader, item);
            return item;
        }

        /// <summary>
        /// Registers the token before returning a copy, so the field and the table entry share the
        /// same name string.
        /// </summary>
        Token CreateToken(string name, ReadDelegate readDelegate)
        {
            Token token = new Token();
            token.name = name;
            token.Read = readDelegate;
            tokens.Add(token);
            return token;
        }
    }
}
