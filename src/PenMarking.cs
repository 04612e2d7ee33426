/*
 * Pairs a Profile with a text label for a pen marking. Load replaces the profile with a new one
 * and loads it from the schema object. Save builds a new schema profile and, when validation on
 * save is enabled, rejects a result with a null or empty polyline. Any MXFException raised along
 * the way gets this element's context added and is rethrown. If that happens, the text is not
 * copied.
 */
using RenviNix.MXF.SCHEMA;
using System;

namespace RenviNix.MXF {

  public class PenMarking : MXFElement {
    private Profile _profileField;
    private string _textField;

    [System.ComponentModel.Browsable(false)]
    public PenMarking(Document document)
      : base(document) {
      _profileField = new Profile(document);
    }

    public Profile Profile {
      get {
        OwnerDocument.GetAllowedCheck();
        return this._profileField;
      }
      set {
        OwnerDocument.PutAllowedCheck();
        this._profileField = value;
      }
    }

    public string Text {
      get {
        OwnerDocument.GetAllowedCheck();
        return this._textField;
      }
      set {
        OwnerDocument.PutAllowedCheck();
        this._textField = value;
      }
    }

    internal void Load(RenviNix.MXF.SCHEMA.PenMarking penMarking) {
      try {
        // A new Profile is created before loading, so nothing from the previous profile is carried
        // into the loaded one.
        Profile = new Profile(OwnerDocument);
        this.Profile.Load(penMarking.Profile);
      } catch (MXFException e) {
        e.AddDetail(this.ToString(), "PenMarking.Load");
        // A bare throw rethrows the same exception with its original stack trace, now carrying the
        // added detail.
        throw;
      }
      this.Text = penMarking.text;
    }
    internal void Save(ref RenviNix.MXF.SCHEMA.PenMarking penMarking) {
      try {
        RenviNix.MXF.SCHEMA.Profile profileField = new RenviNix.MXF.SCHEMA.Profile();
        this.Profile.Save(ref profileField);
        penMarking.Profile = profileField;
        // The check runs on the schema profile after it has been saved. A failure here is caught
        // by the catch below, which adds detail to it like any other error.
        if (OwnerDocument.bValidationOnSave && String.IsNullOrEmpty(penMarking.Profile.polyline))
          throw new MXFException("Invalid profile");
      } catch (MXFException e) {
        e.AddDetail(this.ToString(), "PenMarking.Save");
        throw;
      }
      penMarking.text = this.Text;
    }
  }
}
