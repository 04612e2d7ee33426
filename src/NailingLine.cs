/*
 * Represents one nailing line on wall sheathing, with start and end points, an optional nailing
 * interval, a nail type and a nailing tool. Each property read or write first calls the owner
 * document's get or put check. Load fills the fields from the schema object and parses the point
 * strings. Interval, NailType and NailingTool are set through their setters during Load, so the
 * put check also runs while loading. Save writes the values back to the schema object, formatting
 * the points as strings.
 */
using RenviNix.Geometry;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF {
  /// <summary>
  /// Wall sheathing nailing line information.
  /// </summary>
  public class NailingLine : MXFElement {
    private Point2d _StartPoint;
    private Point2d _EndPoint;
    private double _Interval;
    /// <summary>
    /// Any assignment through Interval sets this to true, and nothing here resets it; Save passes
    /// it on so that an interval never set is still marked unspecified.
    /// </summary>
    private bool _IntervalSpecified;
    private string _NailType;
    private string _NailingTool;

    [System.ComponentModel.Browsable(false)]
    public NailingLine(Document document) : base(document) { }

    public Point2d StartPoint {
      get {
        OwnerDocument.GetAllowedCheck();
        return this._StartPoint;
      }
      set {
        OwnerDocument.PutAllowedCheck();
        this._StartPoint = value;
      }
    }

    public Point2d EndPoint {
      get {
        OwnerDocument.GetAllowedCheck();
        return this._EndPoint;
      }
      set {
        OwnerDocument.PutAllowedCheck();
        this._EndPoint = value;
      }
    }

    public double Interval {
      get {
        OwnerDocument.GetAllowedCheck();
        return this._Interval;
      }
      set {
        OwnerDocument.PutAllowedCheck();
        this._Interval = value;
        // Setting any value, including 0, marks the interval as specified.
        this._IntervalSpecified = true;
      }
    }

    public string NailType {
      get {
        OwnerDocument.GetAllowedCheck();
        return this._NailType;
      }
      set {
        OwnerDocument.PutAllowedCheck();
        this._NailType = value;
      }
    }

    public string NailingTool {
      get {
        OwnerDocument.GetAllowedCheck();
        return this._NailingTool;
      }
      set {
        OwnerDocument.PutAllowedCheck();
        this._NailingTool = value;
      }
    }

    internal void Load(SCHEMA.SheathingFrameNailingLine nailingLine) {
      // If the point is missing and validation on load is off, _StartPoint keeps whatever it held
      // before and no error is raised.
      if (nailingLine.startPoint != null) {
        _StartPoint = new Point2d(Utilities.StringToPoint2d(nailingLine.startPoint));
      } else if (OwnerDocument.bValidationOnLoad) {
        throw new MXFException(this.ToString(), "", "NailingLine StartPoint not found");
      }

      if (nailingLine.endPoint != null) {
        _EndPoint = new Point2d(Utilities.StringToPoint2d(nailingLine.endPoint));
      } else if (OwnerDocument.bValidationOnLoad) {
        throw new MXFException(this.ToString(), "", "NailingLine EndPoint not found");
      }

      // The interval is only assigned when the schema flags it, so _IntervalSpecified keeps its
      // current value otherwise.
      if (nailingLine.intervalSpecified)
        this.Interval = nailingLine.interval;
      this.NailType = nailingLine.nailType;
      this.NailingTool = nailingLine.nailingTool;
    }

    internal void Save(ref SCHEMA.SheathingFrameNailingLine nailingLn) {
      nailingLn.startPoint = Utilities.Point2dToString(this.StartPoint);
      nailingLn.endPoint = Utilities.Point2dToString(this.EndPoint);
      // The interval is always written, even when unspecified; the flag on the next line tells
      // readers whether to use it.
      nailingLn.interval = this.Interval;
      nailingLn.intervalSpecified = this._IntervalSpecified;
      nailingLn.nailType = this.NailType;
      nailingLn.nailingTool = this.NailingTool;
    }
  }
}
