/*
 * Contracts between the parser and the objects it fills: the parser writes raw element text
 * through these string setters and hands each finished item to the consumer's AddItem.
 */
using System;

namespace Lorbemex.Rss.Client
{
    interface IRssObject
    {
        string Title { get; set; }
        string Link { get; set; }
        string Description { get; set; }
        string PubDate { get;  set; }
    }

    interface IRssItem : IRssObject
    {
        string Guid { get; set;}
        string Comments { get; set; }
        string CommentRss { get; set; }
    }

    interface IRssChannel : IRssObject
    {
    }

    interface IRssParserConsumer
    {
        IRssChannel Channel { get; }
        IRssItem CreateNewItem();
        void AddItem(IRssItem item);
    }
}
