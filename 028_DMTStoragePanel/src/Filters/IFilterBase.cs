/*
 * Contract for a document filter linked by IDDocumento that serialises to a string and validates
 * itself against a list of EsitoValidazione.
 */
using DMTStoragePanel.Model;
using System;
using System.Collections.Generic;

namespace DMTStoragePanel.Filters
{
  public interface IFilterBase
  {
    Guid IDDocumento { get; set; }

    string Serialize();

    bool ValidateFilter(IList<EsitoValidazione> validazioni);
  }
}
