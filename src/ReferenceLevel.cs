/*
 * Models one reference level: a named base height with optional level, wall, floor and window
 * header dimensions, a surface choice and an optional level it is measured from. Each optional
 * value has a flag beside it, so Load and Save copy a value only when the schema or a setter
 * marked it present, matching the schema's Specified fields. RelativeTo links levels as objects in
 * memory. Load turns the schema's id into an object through an id-to-level map, and Save turns the
 * object back into an id through a level-to-id map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RenviNix.MXF.SCHEMA;
using MXFSchema = RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
  public class ReferenceLevel : MXFElement
  {
    private string _id;
    private string _levelName;
    private float _levelBase;
    private float _levelHeight;
    private float _wallHeight;
    private float _floorThickness;
    private float _windowHeaderHeight;
    private MXFEnums.RelativeLevelSurface _relativeLevelSurface;
    /// <summary>
    /// Another level object or null; Load can write this field directly, bypassing the setter's
    /// check.
    /// </summary>
    private ReferenceLevel _relativeTo;
    /// <summary>
    /// These flags are set by the property setters and by Load, and read only by Save, so a value
    /// is written out only once it has been assigned or read from the file.
    /// </summary>
    private bool _levelHeightSpecified;
    private bool _wallHeightSpecified;
    private bool _floorThicknessSpecified;
    private bool _windowHeaderHeightSpecified;
    private bool _relativeLevelSurfaceSpecified;

    [Browsable(false)]
    public ReferenceLevel(Document document) : base(document) { }

    public String Id
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _id;
      }
      private set
      {
        OwnerDocument.PutAllowedCheck();

        _id = value;
      }
    }

    public String LevelName
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _levelName;
      }
      set
      {
        OwnerDocument.PutAllowedCheck();

        _levelName = value;
      }
    }

    public float LevelBase
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _levelBase;
      }
      set
      {
        OwnerDocument.PutAllowedCheck();

        _levelBase = value;
      }
    }

    public float LevelHeight
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _levelHeight;
      }
      // Assigning any optional value, even 0, marks it present so Save writes it; only Load ever
      // clears these flags.
      set
      {
        OwnerDocument.PutAllowedCheck();

        _levelHeight = value;
        _levelHeightSpecified = true;
      }
    }

    public float WallHeight
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _wallHeight;
      }
      set
      {
        OwnerDocument.PutAllowedCheck();

        _wallHeight = value;
        _wallHeightSpecified = true;
      }
    }

    public float FloorThickness
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _floorThickness;
      }
      set
      {
        OwnerDocument.PutAllowedCheck();

        _floorThickness = value;
        _floorThicknessSpecified = true;
      }
    }

    public float WindowHeaderHeight
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _windowHeaderHeight;
      }
      set
      {
        OwnerDocument.PutAllowedCheck();

        _windowHeaderHeight = value;
        _windowHeaderHeightSpecified = true;
      }
    }

    public MXFEnums.RelativeLevelSurface RelativeLevelSurface
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _relativeLevelSurface;
      }
      set
      {
        OwnerDocument.PutAllowedCheck();

        _relativeLevelSurface = value;
        _relativeLevelSurfaceSpecified = true;
      }
    }

    public ReferenceLevel RelativeTo
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _relativeTo;
      }
      set
      {
        OwnerDocument.PutAllowedCheck();

        _relativeTo = value;
      }
    }

    internal void Load(MXFSchema.ReferenceLevel referenceLevel,
                       IDictionary<String, ReferenceLevel> levelMap)
    {
      if (!String.IsNullOrEmpty(referenceLevel.id)) Id = referenceLevel.id;
      else if (OwnerDocument.bValidationOnLoad) throw new MXFException("Reference level ID not found");
      if (!String.IsNullOrEmpty(referenceLevel.levelName)) LevelName = referenceLevel.levelName;
      else if (OwnerDocument.bValidationOnLoad) throw new MXFException(ToString(), "",
        "Reference level name not found");
      // LevelBase has no flag and is copied unconditionally.
      LevelBase = referenceLevel.levelBase;
      // Each flag is copied from the schema first, so a value absent from the file clears a flag
      // left by an earlier assignment; the setter then sets it again when the value is present.
      _levelHeightSpecified = referenceLevel.levelHeightSpecified;
      if (_levelHeightSpecified) LevelHeight = referenceLevel.levelHeight;
      _wallHeightSpecified = referenceLevel.wallHeightSpecified;
      if (_wallHeightSpecified) WallHeight = referenceLevel.wallHeight;
      _floorThicknessSpecified = referenceLevel.floorThicknessSpecified;
      if (_floorThicknessSpecified) FloorThickness = referenceLevel.floorThickness;
      _windowHeaderHeightSpecified = referenceLevel.windowHeaderHeightSpecified;
      if (_windowHeaderHeightSpecified) WindowHeaderHeight = referenceLevel.windowHeaderHeight;
      _relativeLevelSurfaceSpecified = referenceLevel.relativeLevelSurfaceSpecified;
      // The cast goes by number, so Top and Bottom map to whichever schema members have the values
      // 0 and 1.
      if (_relativeLevelSurfaceSpecified)
        RelativeLevelSurface = (MXFEnums.RelativeLevelSurface)referenceLevel.relativeLevelSurface;
      if (!String.IsNullOrEmpty(referenceLevel.relativeTo))
      {
        // The target has to be in levelMap already when this level loads. When it is not, or the
        // map is null, this is only an error under load validation, and otherwise RelativeTo is
        // left as it was; a found level is written by TryGetValue straight into the field.
        if ((levelMap == null) || (!levelMap.ContainsKey(referenceLevel.relativeTo)) ||
            (!levelMap.TryGetValue(referenceLevel.relativeTo, out _relativeTo)))
        {
          if (OwnerDocument.bValidationOnLoad) throw new MXFException(ToString(), "", "No relative level exists.");
        }
      }
    }

    internal void Save(ref MXFSchema.ReferenceLevel referenceLevel, int levelNumber,
                       IDictionary<ReferenceLevel, String> levelMap)
    {
      // Ids are regenerated from the caller's counter, e.g. levelNumber 2 gives "LEVEL2", and
      // stored back in Id.
      referenceLevel.id = String.Format("LEVEL{0}", levelNumber);
      Id = referenceLevel.id;

      if (!String.IsNullOrEmpty(LevelName)) referenceLevel.levelName = LevelName;
      else if (OwnerDocument.bValidationOnSave) throw new MXFException(ToString(), "", "Reference level name not found");
      referenceLevel.levelBase = LevelBase;
      referenceLevel.levelHeightSpecified = _levelHeightSpecified;
      if (_levelHeightSpecified) referenceLevel.levelHeight = LevelHeight;
      referenceLevel.wallHeightSpecified = _wallHeightSpecified;
      if (_wallHeightSpecified) referenceLevel.wallHeight = WallHeight;
      referenceLevel.floorThicknessSpecified = _floorThicknessSpecified;
      if (_floorThicknessSpecified) referenceLevel.floorThickness = FloorThickness;
      referenceLevel.windowHeaderHeightSpecified = _windowHeaderHeightSpecified;
      if (_windowHeaderHeightSpecified) referenceLevel.windowHeaderHeight = WindowHeaderHeight;
      referenceLevel.relativeLevelSurfaceSpecified = _relativeLevelSurfaceSpecified;
      if (_relativeLevelSurfaceSpecified)
        referenceLevel.relativeLevelSurface =
          (MXFSchema.ReferenceLevelRelativeLevelSurface)RelativeLevelSurface;
      // A level relative to itself, or to a level missing from levelMap, writes no relativeTo;
      // this is only an error when the document validates on save.
      if (RelativeTo != null)
      {
        if ((!ReferenceEquals(RelativeTo, this)) && (levelMap.ContainsKey(RelativeTo)))
          referenceLevel.relativeTo = levelMap[RelativeTo];
        else if (OwnerDocument.bValidationOnSave) throw new MXFException(ToString(), "ReferenceLevel.Save()", "Not a valid level.");
      }
    }
  }
}
