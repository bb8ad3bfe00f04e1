/*
 * Holds the short INV-3 print template as three types in one file: a container subclass, a row
 * type and a header type. The container's protected constructor runs the designer setup, and the
 * public one chains to it and then calls SetupEngineVersionV2. Rows are immutable and carry a
 * code, name and unit plus four groups of count, sum and nds decimals. The header keeps its
 * constructor values read-only and formats its optional date as text. It also exposes eight
 * settable decimal totals that callers can fill after construction.
 */
using System;
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.INV3Short {
  public partial class INV3ShortTemplateContainer : PrintTemplateContainer {
    protected INV3ShortTemplateContainer() {
      InitializeComponent();
    }

    /// <summary>
    /// Chains to this() so that InitializeComponent has built the report and binding sources before
    /// SetupEngineVersionV2 runs.
    /// </summary>
    public INV3ShortTemplateContainer(INV3ShortTemplateProperties properties, List<INV3ShortTemplateItem> items) : this() {
      SetupEngineVersionV2();
    }
  }


  public class INV3ShortTemplateItem {
    /// <summary>
    /// Fields come in four groups by prefix, RO, FO, IZ and NS, each with a count, a sum and an nds
    /// value. All are stored unchanged and the class has no setters, so a row cannot change after
    /// construction.
    /// </summary>
    public INV3ShortTemplateItem(string code,
                                 string name,
                                 string measureUnit,
                                 decimal rOcount,
                                 decimal rOsum,
                                 decimal rOnds,
                                 decimal fOcount,
                                 decimal fOsum,
                                 decimal fOnds,
                                 decimal iZcount,
                                 decimal iZsum,
                                 decimal iZnds,
                                 decimal nScount,
                                 decimal nSsum,
                                 decimal nSnds) {
      this.code = code;
      this.name = name;
      this.measureUnit = measureUnit;
      this.rOcount = rOcount;
      this.rOsum = rOsum;
      this.rOnds = rOnds;
      this.fOcount = fOcount;
      this.fOsum = fOsum;
      this.fOnds = fOnds;
      this.iZcount = iZcount;
      this.iZsum = iZsum;
      this.iZnds = iZnds;
      this.nScount = nScount;
      this.nSsum = nSsum;
      this.nSnds = nSnds;
    }

    private readonly string code;
    public string Code {
      get {
        return code;
      }
    }

    private readonly string name;
    public string Name {
      get {
        return name;
      }
    }

    private readonly string measureUnit;
    public string MeasureUnit {
      get {
        return measureUnit;
      }
    }

    private readonly decimal rOcount;
    public decimal ROcount {
      get {
        return rOcount;
      }
    }

    private readonly decimal rOsum;
    public decimal ROsum {
      get {
        return rOsum;
      }
    }

    private readonly decimal rOnds;
    public decimal ROnds {
      get {
        return rOnds;
      }
    }

    private readonly decimal fOcount;
    public decimal FOcount {
      get {
        return fOcount;
      }
    }

    private readonly decimal fOsum;
    public decimal FOsum {
      get {
        return fOsum;
      }
    }

    private readonly decimal fOnds;
    public decimal FOnds {
      get {
        return fOnds;
      }
    }

    private readonly decimal iZcount;
    public decimal IZcount {
      get {
        return iZcount;
      }
    }

    private readonly decimal iZsum;
    public decimal IZsum {
      get {
        return iZsum;
      }
    }

    private readonly decimal iZnds;
    public decimal IZnds {
      get {
        return iZnds;
      }
    }

    private readonly decimal nScount;
    public decimal NScount {
      get {
        return nScount;
      }
    }

    private readonly decimal nSsum;
    public decimal NSsum {
      get {
        return nSsum;
      }
    }

    private readonly decimal nSnds;
    public decimal NSnds {
      get {
        return nSnds;
      }
    }
  }


  /// <summary>
  /// Header data for the short INV-3 report: every value except the eight totals at the end is
  /// fixed in the constructor.
  /// </summary>
  public class INV3ShortTemplateProperties {
    public INV3ShortTemplateProperties(
      string organization, string development, string foundation, DateTime? date, string responsible) {
      this.organization = organization;
      this.development = development;
      this.foundation = foundation;
      this.date = date;
      this.responsible = responsible;
      // Additional is always the empty string, because no constructor argument feeds it.
      additional = "";
    }

    private readonly string organization;
    public string Organization {
      get {
        return organization;
      }
    }

    private readonly string development;
    public string Development {
      get {
        return development;
      }
    }

    private readonly string foundation;
    public string Foundation {
      get {
        return foundation;
      }
    }

    private readonly DateTime? date;
    public string Date {
      get {
        // A null date yields string.Empty instead of throwing. Otherwise the short date pattern of
        // the current culture is used and the time of day is dropped.
        return date != null ? date.Value.ToShortDateString() : string.Empty;
      }
    }

    private readonly string responsible;
    public string Responsible {
      get {
        return responsible;
      }
    }

    private readonly string additional;
    public string Additional {
      get {
        return additional;
      }
    }

    #region Методы для вызова из VB-шаблона, результат запроса в БД которого не отображается

    /// <summary>
    /// Unlike the read-only header fields, these eight totals have public setters and start at 0,
    /// so they hold whatever a caller assigns after construction. They share names with
    /// INV3ShortTemplateItem properties but are separate values.
    /// </summary>
    public decimal ROsum { get; set; }

    public decimal ROnds { get; set; }

    public decimal FOsum { get; set; }

    public decimal FOnds { get; set; }

    public decimal IZsum { get; set; }

    public decimal IZnds { get; set; }

    public decimal NSsum { get; set; }

    public decimal NSnds { get; set; }
    #endregion
  }
}
