/*
 * Period option for the current calendar year: each read rebuilds 1 January and 31 December, at
 * midnight, from DateTime.Today.
 */
using System;
using DevExpress.XtraCharts;
using TalviTra.Charts;

namespace TalviTra.Charts
{
	class PeriodoAnnoCorrente : IPeriodUIOption
	{

		public override string ToString()
		{
			return "Anno corrente";
		}

		public DateTime? FromDate
		{
			get
			{
				return new DateTime(DateTime.Today.Year, 1, 1);
			}
		}

		public DateTime? ToDate
		{
			get
			{
				return new DateTime(DateTime.Today.Year, 12, 31);
			}
		}
	}
}
