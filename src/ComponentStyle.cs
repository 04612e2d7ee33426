/*
 * Describes a component style by type, name and thickness, and converts it to and from a
 * SCHEMA.ComponentStyleListComponentStyle record. Id is the record's identifier and is kept
 * internal, outside the document checks. Equals treats two styles as equal when type, name and
 * thickness match, whatever their Ids.
 */
using System;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
	///////////////////////
	// CLASSES           //
	///////////////////////

	public class ComponentStyle : MXFElement
	{
		private MXFEnums.ComponentType	_ComponentType	= 0;
		private string					_Name			= null;
		private double					_Thickness		= 0.0F;
		private string					_Id				= null;

		public ComponentStyle(Document document)
			: base(document)
		{}

		public MXFEnums.ComponentType ComponentType
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _ComponentType;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_ComponentType = value;
			}
		}

		public string Name
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Name;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Name = value;
			}
		}

		public double Thickness
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Thickness;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Thickness = value;
			}
		}

		internal string Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		/// <summary>
		/// A missing id, a missing name or a componentType of 0 throws only under load validation.
		/// Otherwise that property keeps its current value. Thickness is copied with no check at
		/// all.
		/// </summary>
		internal void Load(RenviNix.MXF.SCHEMA.ComponentStyleListComponentStyle componentStyle)
		{
			if(componentStyle.id != null)
			{
				Id = componentStyle.id;
			}
			else
			{
				if(OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), componentStyle.name, "ComponentStyle id not found");
			}

			if(componentStyle.name != null)
			{
				Name = componentStyle.name;
			}
			else
			{
				if(OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), componentStyle.id, "ComponentStyle name not found");
			}
			Thickness = componentStyle.thickness;
			if(componentStyle.componentType != 0)
			{
				// The cast keeps the numeric value, so the schema enum and MXFEnums.ComponentType
				// must number their members alike. Save relies on the same mapping in reverse.
				ComponentType = (MXFEnums.ComponentType) componentStyle.componentType;
			}
			else
			{
				if(OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), componentStyle.id, "Component Type not found");
			}
		}

		internal void Save(ref RenviNix.MXF.SCHEMA.ComponentStyleListComponentStyle componentStyle)
		{
			if(Id != null)
				componentStyle.id = Id;
			else
			{
				if(OwnerDocument.bValidationOnSave)
					throw new MXFException("ComponentStyle Id not found");
			}
			if(Name != null)
				componentStyle.name = Name;
			else
			{
				if(OwnerDocument.bValidationOnSave)
					throw new MXFException(ToString(), Id, "ComponentStyle Name not found");
			}
			componentStyle.thickness = Thickness;
			// A ComponentType of 0 is treated as invalid, and with validation off the record's
			// componentType is left as it was.
			if(ComponentType != 0)
				componentStyle.componentType = (RenviNix.MXF.SCHEMA.ComponentStyleListComponentStyleComponentType) ComponentType;
			else
			{
				if(OwnerDocument.bValidationOnSave)
					throw new MXFException(ToString(), Id, "Invalid Component Type");
			}
		}

		/// <summary>
		/// Thickness is compared with exact double equality, so 0.1 + 0.2 and 0.3 count as
		/// different thicknesses.
		/// </summary>
		public override bool Equals(object obj)
		{
			ComponentStyle other = obj as ComponentStyle;
			if(other == null)
				return false;

			return (ComponentType == other.ComponentType &&
						Name == other.Name &&
						Thickness == other.Thickness);
		}

		/// <summary>
		/// A constant keeps equal styles on equal hash codes even though Equals compares settable
		/// values. As a result, every style lands in the same hash bucket.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

	}	// end of class ComponentStyle

	////////////////////////

} // end namespace RenviNix.MXF
