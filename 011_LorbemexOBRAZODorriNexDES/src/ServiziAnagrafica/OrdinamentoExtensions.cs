using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Reads the Description attribute of Ordinamento values.
    /// </summary>
    public static class OrdinamentoExtensions
    {
        #region Metodi

        /// <summary>
        /// Permette di accedere al valore di tipo stringa di un'enumerazione che possiede un'annotazione "Description".
        /// </summary>
        /// <param name="value">L'enumerazione da analizzare e di cui recuperare il valore.</param>
        /// <returns>Il valore di tipo stringa presente nell'annotazione della enumerazione.</returns>
        public static string GetStringValue(this Ordinamento value)
        {
            // Get the type
            System.Type type = value.GetType();

            // Get fieldinfo for this type
            System.Reflection.FieldInfo fieldInfo = type.GetField(value.ToString());

            // Get the description attributes
            System.ComponentModel.DescriptionAttribute[] attribs =
            fieldInfo.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false)
            as System.ComponentModel.DescriptionAttribute[];

            // Return the first if there was a match.
            return attribs.Length > 0 ? attribs[0].Description : string.Empty;
        }

        #endregion Metodi
    }
}
