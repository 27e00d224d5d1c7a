/*
 * Maps each TipoOggetto print type to the filter class that holds its print parameters, and hands
 * out filters either as a cached instance or rebuilt from XML. Two parallel dictionaries hold the
 * same sixteen keys: _Filters keeps one ready instance per key, and _FilterTypes keeps the class
 * used by Activator and XmlSerializer. The string overload of Create encodes to bytes and
 * delegates to the byte overload. Only the null-string path creates a fresh instance; the
 * null-byte path and the single-argument Create return the cached one.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DMTStoragePanel.Filters;
using System.Xml.Serialization;
using System.IO;


namespace DMTStoragePanel.Filters
{
    public sealed class FilterFactory
    {
        /// <summary>
        /// Filled once when the factory is built, with one instance per key. The same object is
        /// returned on every lookup, so changes made by one caller are seen by the next. Separate
        /// keys hold separate objects even when the class is the same; for example, the four VAT
        /// register keys each have their own FilterRegistroIva.
        /// </summary>
        private Dictionary<TipoOggetto, IFilterBase> _Filters;
        /// <summary>
        /// Must list the same keys as _Filters. A key present only in _Filters works for
        /// Create(tipoOggetto) but throws from the byte overload whenever XML is supplied.
        /// </summary>
        private Dictionary<TipoOggetto, Type> _FilterTypes;

        public FilterFactory()
        {
            _Filters = new Dictionary<TipoOggetto, IFilterBase>()
            {
                { TipoOggetto.GiornaleDiContabilità, new FilterGiornale()} ,
                { TipoOggetto.RegistroIvaAcquisti, new FilterRegistroIva()},
                { TipoOggetto.RegistroIvaCorrispettivi, new FilterRegistroIva()},
                { TipoOggetto.RegistroIvaCorrispettiviDaVentilare, new FilterRegistroIva()},
                { TipoOggetto.RegistroIvaVendite, new FilterRegistroIva()},
                { TipoOggetto.StampaMastrini, new FilterMastrini()},
                { TipoOggetto.FatturaAccompagnatoria, new FilterDocumentiVendite()},
                { TipoOggetto.FatturaDifferita, new FilterDocumentiVendite()},
                { TipoOggetto.FatturaFiscale, new FilterDocumentiVendite()},
                { TipoOggetto.FatturaImmediata, new FilterDocumentiVendite()},
                { TipoOggetto.NotaDiCredito, new FilterDocumentiVendite()},
                { TipoOggetto.RicevutaFiscale, new FilterDocumentiVendite()},
                { TipoOggetto.DocumentoDiTrasporto, new FilterDocumentiVendite()},
                { TipoOggetto.DdtInContoVisione, new FilterDocumentiVendite()},
                { TipoOggetto.DdtTraMagazzini, new FilterDocumentiVendite()},
                { TipoOggetto.FatturaDiAcconto, new FilterDocumentiVendite()},
            };

            _FilterTypes = new Dictionary<TipoOggetto, Type>()
            {
                { TipoOggetto.GiornaleDiContabilità, typeof(FilterGiornale) },
                { TipoOggetto.RegistroIvaAcquisti, typeof(FilterRegistroIva) },
                { TipoOggetto.RegistroIvaCorrispettivi, typeof(FilterRegistroIva) },
                { TipoOggetto.RegistroIvaCorrispettiviDaVentilare, typeof(FilterRegistroIva) },
                { TipoOggetto.RegistroIvaVendite, typeof(FilterRegistroIva) },
                { TipoOggetto.StampaMastrini, typeof(FilterMastrini) },
                { TipoOggetto.FatturaAccompagnatoria, typeof(FilterDocumentiVendite) },
                { TipoOggetto.FatturaDifferita, typeof(FilterDocumentiVendite) },
                { TipoOggetto.FatturaFiscale, typeof(FilterDocumentiVendite) },
                { TipoOggetto.FatturaImmediata, typeof(FilterDocumentiVendite) },
                { TipoOggetto.NotaDiCredito, typeof(FilterDocumentiVendite) },
                { TipoOggetto.RicevutaFiscale, typeof(FilterDocumentiVendite) },
                { TipoOggetto.DocumentoDiTrasporto, typeof(FilterDocumentiVendite) },
                { TipoOggetto.DdtInContoVisione, typeof(FilterDocumentiVendite) },
                { TipoOggetto.DdtTraMagazzini, typeof(FilterDocumentiVendite) },
                { TipoOggetto.FatturaDiAcconto, typeof(FilterDocumentiVendite) }
            };
        }

        /// <summary>
        /// Returns the shared cached instance, or throws ArgumentOutOfRangeException for a type
        /// with no entry.
        /// </summary>
        public IFilterBase Create(TipoOggetto tipoOggetto)
        {
            IFilterBase value;

            if (_Filters.TryGetValue(tipoOggetto, out value))
            {
                return value;
            }

            throw new ArgumentOutOfRangeException("tipoOggetto");
        }

        /// <summary>
        /// A null string yields a new filter of the type registered for the print type.
        /// </summary>
        public IFilterBase Create(TipoOggetto tipoOggetto, string xml)
        {
            if (xml != null)
            {
                // Encoded as UTF-16, the same way the filter classes' own Create(string) overloads
                // encode.
                byte[] array = System.Text.Encoding.Unicode.GetBytes(xml);
                return this.Create(tipoOggetto, array);
            }

            Type type;
            if (_FilterTypes.TryGetValue(tipoOggetto, out type))
            {
                // Example: NotaDiCredito maps to FilterDocumentiVendite, so a new empty
                // FilterDocumentiVendite is returned rather than the cached instance.
                return (IFilterBase)Activator.CreateInstance(type);
            }

            // An unmapped type gets a FilterGiornale here instead of an exception.
            return new FilterGiornale();
        }

        public IFilterBase Create(TipoOggetto tipoOggetto, byte[] xml)
        {
            IFilterBase value = null;
            Type type = null;

            if (xml != null)
            {
                // The type is looked up only when XML is given, because XmlSerializer needs the
                // concrete class. Exceptions from Deserialize are not caught here and reach the
                // caller.
                if (!_FilterTypes.TryGetValue(tipoOggetto, out type))
                {
                    throw new ArgumentOutOfRangeException("tipoOggetto");
                }

                XmlSerializer serializer = new XmlSerializer(type);
                using (MemoryStream stream = new MemoryStream(xml))
                {
                    using (XmlReader xmlReader = XmlReader.Create(stream))
                    {
                        value = (IFilterBase)serializer.Deserialize(xmlReader);
                    }
                }
            }

            // A null array skips parsing, so the cached instance is returned; a null
            // deserialization result also falls back to it. The method throws only if the type is
            // missing from _Filters as well.
            if (value == null && !_Filters.TryGetValue(tipoOggetto, out value))
            {
                throw new ArgumentOutOfRangeException("tipoOggetto");
            }

            return value;
        }
    }
}
