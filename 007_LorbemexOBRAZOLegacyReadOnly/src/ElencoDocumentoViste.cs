/*
 * Binds the document list classes to their database sources. Each class maps ElencoDocumento or
 * ElencoDocumentoAcquisti onto a source named XpoAvvioVistaDocumenti followed by the same number
 * as the class suffix, with optimistic locking off. The derived classes add no members, so every
 * column mapping and the IDOggetto key come from the base, as does the Funzione lookup for
 * ElencoDocumento children. Each declares only a Session constructor, so instances are created
 * through an XPO session.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    /// <summary>
    /// Three classes, numbered 340, 326 and 321, derive from ElencoDocumentoAcquisti instead of
    /// ElencoDocumento, so their mappings follow that class.
    /// </summary>
    [Persistent("XpoAvvioVistaDocumenti340")]
    [OptimisticLocking(false)]
    public class ElencoDocumentoAcquisti340 : ElencoDocumentoAcquisti
    {
        public ElencoDocumentoAcquisti340(Session session)
            : base(session)
        { }
    }

    /// <summary>
    /// The ElencoDocumento subclasses differ only in the source they read, so picking a class picks
    /// the view: ElencoDocumento339 reads XpoAvvioVistaDocumenti339.
    /// </summary>
    [Persistent("XpoAvvioVistaDocumenti339")]
    [OptimisticLocking(false)]
    public class ElencoDocumento339 : ElencoDocumento
    {
        public ElencoDocumento339(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti331")]
    [OptimisticLocking(false)]
    public class ElencoDocumento331 : ElencoDocumento
    {
        public ElencoDocumento331(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti326")]
    [OptimisticLocking(false)]
    public class ElencoDocumentoAcquisti326 : ElencoDocumentoAcquisti
    {
        public ElencoDocumentoAcquisti326(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti321")]
    [OptimisticLocking(false)]
    public class ElencoDocumentoAcquisti321 : ElencoDocumentoAcquisti
    {
        public ElencoDocumentoAcquisti321(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti315")]
    [OptimisticLocking(false)]
    public class ElencoDocumento315 : ElencoDocumento
    {
        public ElencoDocumento315(Session session)
            : base(session)
        { }
    }

    /// <summary>
    /// The Persistent attribute alone decides which source is queried; the class name plays no part
    /// in the mapping.
    /// </summary>
    [Persistent("XpoAvvioVistaDocumenti107")]
    [OptimisticLocking(false)]
    public class ElencoDocumento107 : ElencoDocumento
    {
        public ElencoDocumento107(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti11")]
    [OptimisticLocking(false)]
    public class ElencoDocumento11 : ElencoDocumento
    {
        public ElencoDocumento11(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti114")]
    [OptimisticLocking(false)]
    public class ElencoDocumento114 : ElencoDocumento
    {
        public ElencoDocumento114(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti127")]
    [OptimisticLocking(false)]
    public class ElencoDocumento127 : ElencoDocumento
    {
        public ElencoDocumento127(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti14")]
    [OptimisticLocking(false)]
    public class ElencoDocumento14 : ElencoDocumento
    {
        public ElencoDocumento14(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti15")]
    [OptimisticLocking(false)]
    public class ElencoDocumento15 : ElencoDocumento
    {
        public ElencoDocumento15(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti189")]
    [OptimisticLocking(false)]
    public class ElencoDocumento189 : ElencoDocumento
    {
        public ElencoDocumento189(Session session)
            : base(session)
        { }
    }

    /// <summary>
    /// Single-digit suffixes such as 2, 4 and 6 follow the same pattern, and their source names are
    /// not zero-padded.
    /// </summary>
    [Persistent("XpoAvvioVistaDocumenti2")]
    [OptimisticLocking(false)]
    public class ElencoDocumento2 : ElencoDocumento
    {
        public ElencoDocumento2(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti294")]
    [OptimisticLocking(false)]
    public class ElencoDocumento294 : ElencoDocumento
    {
        public ElencoDocumento294(Session session)
            : base(session)
        { }
    }

    [Persistent("XpoAvvioVistaDocumenti4")]
    [OptimisticLocking(false)]
    public class ElencoDocumento4 : ElencoDocumento
    {
        public ElencoDocumento4(Session session)
            : base(session)
        { }
    }

    /// <summary>
    /// Like the other classes here, it passes the session straight to the base constructor and adds
    /// no state of its own.
    /// </summary>
    [Persistent("XpoAvvioVistaDocumenti6")]
    [OptimisticLocking(false)]
    public class ElencoDocumento6 : ElencoDocumento
    {
        public ElencoDocumento6(Session session)
            : base(session)
        { }
    }

}
