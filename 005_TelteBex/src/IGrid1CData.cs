/*
 * Contract for a component that is loaded with external document records and exposes both its grid
 * control and a Csv1CData result.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;
using TelteBex.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using TelteBex.Core;

namespace TelteBex
{
  internal interface IGrid1CData
  {
    void SetData(List<ExternalDocument> records);
    BrarovoGrid GetGrid();
    Csv1CData GetData();
  }
}
