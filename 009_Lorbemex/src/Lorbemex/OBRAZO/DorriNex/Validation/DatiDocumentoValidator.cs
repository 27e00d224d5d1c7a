/*
 * Defines FluentValidation rules for DatiDocumento. TransmitterID and NomeFile must be non-empty,
 * IDStatoDocumento must be 3, TipoFile must be "XML" and TipoCanale must be one of five fixed
 * codes.
 */
using FluentValidation;
using Lorbemex.OBRAZO.DorriNex.Validation;
namespace Lorbemex.OBRAZO.DorriNex.Validation
{
    class DatiDocumentoValidator : AbstractValidator<DatiDocumento>
    {
        public DatiDocumentoValidator()
        {
            // The When condition applies only to this rule, so documents on a channel other than
            // "B2B" may leave RecipientID empty.
            this.RuleFor(documento => documento.RecipientID).NotEmpty().
                                                         When(documento => (documento.TipoCanale == "B2B")).
                                                         WithMessage("Indirizzo del destinatario non specificato.");
            this.RuleFor(documento => documento.IDStatoDocumento).Equal(3);
            this.RuleFor(documento => documento.TransmitterID).NotEmpty().WithMessage("Indirizzo del mittente non specificato.");
            this.RuleFor(documento => documento.NomeFile).NotEmpty().WithMessage("Nome del file non specificato.");
            // The comparison is exact, so "xml" fails.
            this.RuleFor(documento => documento.TipoFile).Equal("XML").WithMessage("Il tipo di documento deve essere XML.");
            // The checks are case-sensitive string comparisons, so "pec" or a null channel fails
            // with this message.
            this.RuleFor(documento => documento.TipoCanale).
                                           Must(x => x == "B2B" ||
                                                     x == "SDI" ||
                                                     x == "EMAIL" ||
                                                     x == "PEC" ||
                                                     x == "STORE").WithMessage("È stato specificato un canale diverso da quelli previsti");
        }
    
    }
}
