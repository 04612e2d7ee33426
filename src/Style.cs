using System;
using System.Collections.Generic;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    /// <summary>
    /// The set of component styles used by a panel or floor. Two styles compare equal by their
    /// component style instances, not by their ids.
    /// </summary>
    public class Style : Compactable, System.ICloneable
    {
        /// <summary>
        /// Store the instance Style Comparer
        /// </summary>
        internal static StyleComparer<Style> Comparer = new StyleComparer<Style>();

        /// <summary>
        /// Constructor for the Style class, initializes all sub- objects.
        /// </summary>
        /// <remarks>
        /// You shouldn't have to create an instance of a Style Element.
        /// Instead, the methods that create a PanelStyle and AssignStyle will
        /// manage the creation of a new Style element.
        /// </remarks>
        public Style(Document document)
            : base(document)
        {
            ComponentStyles = new ObjectCollection<ComponentStyle>(OwnerDocument);
        }

        public override string Id
        {
            get
            {
                return _Id; 
            }
            internal set
            {
                // Renames the component styles already in the collection from the new id. For
                // example, "PS4" gives "PS4_CS0", "PS4_CS1" and so on. Items added later keep
                // whatever id they are given.
                _Id = value;
                int cnt = 0;
                foreach (ComponentStyle compStyle in ComponentStyles)
                {
                    compStyle.Id = value + "_CS" + cnt;
                    cnt++;
                }
            }
        }

        /// <summary>
        /// Contains the description of the styling of a component.
        /// </summary>
        public ObjectCollection<ComponentStyle> ComponentStyles
        {
            get { return _componentStyles; }
            private set { _componentStyles = value; }
        }
        private ObjectCollection<ComponentStyle> _componentStyles;








        //==================================================================================

        #region Load / Save

        internal void Load(List<RenviNix.MXF.SCHEMA.ComponentStyleListComponentStyle> componentStyleList, string styleId)
        {
            // The id is set before any component style is created, so the renaming in the Id
            // setter does not touch the loaded items.
            if (!string.IsNullOrEmpty(styleId))
                Id = styleId;
            else if (this.OwnerDocument.bValidationOnLoad &&
                     OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
                throw new MXFException("Style ID not found");

            // An empty list is an error only when validating. Otherwise the style loads with no
            // component styles.
            if (componentStyleList.Count != 0)
            {
                try
                {
                    foreach (RenviNix.MXF.SCHEMA.ComponentStyleListComponentStyle item in componentStyleList)
                    {
                        ComponentStyle componentStyle = ComponentStyles.CreateItem();
                        componentStyle.Load(item);
                    }
                }
                catch (MXFException ex)
                {
                    // The style has no id reported here, so an empty string is passed as the
                    // detail.
                    ex.AddDetail(ToString(), "");
                    throw;
                }
            }
            else if (this.OwnerDocument.bValidationOnLoad)
                throw new MXFException(ToString(), "", "ComponentStyleList not found or empty");
        }

        //==================================================================================
        /// <summary>
        /// Save the info in this class to the an SCHEMA.PanelStyle or SCHEMA.FloorStyle.
        /// </summary>
        /// <param name="schemaElement">The schema style to save info to</param>
        /// <remarks>
        /// You shouldn't have to call this method, unless you are creating the hosting Panel.
        /// </remarks>
        // *** WARNING ***
        //The schema allows for ComponentStyle children to come before or after
        //the style ID attribute. We export here to place the style ID attribute
        //ABOVE the ComponentStyle children.
        //=============
        internal override void Save(ref object schemaElement)
        {
            // Chooses the overload from the runtime type. Any other type is ignored unless
            // validating on save.
            if (schemaElement is RenviNix.MXF.SCHEMA.PanelStyle)
            {
                RenviNix.MXF.SCHEMA.PanelStyle panelStyle = schemaElement as RenviNix.MXF.SCHEMA.PanelStyle;
                Save(ref panelStyle);
            }
            else if (schemaElement is RenviNix.MXF.SCHEMA.FloorStyleListFloorStyle)
            {
                RenviNix.MXF.SCHEMA.FloorStyleListFloorStyle floorStyle = schemaElement as RenviNix.MXF.SCHEMA.FloorStyleListFloorStyle;
                Save(ref floorStyle);
            }
            else if (this.OwnerDocument.bValidationOnSave)
            {
                throw new MXFException("Style Save, incompatible schema object passed.");
            }
        }

        /// <summary>
        /// Save the info in this class to the schema panel style.
        /// </summary>
        /// <param name="panelStyle">The schema.PanelStyle to save info to</param>
        /// <remarks>
        /// You shouldn't have to call this method, unless you are creating the hosting Panel.
        /// </remarks>
        internal void Save(ref RenviNix.MXF.SCHEMA.PanelStyle panelStyle)
        {
            if (!string.IsNullOrEmpty(Id))
                panelStyle.id = Id;
            else if (this.OwnerDocument.bValidationOnSave)
                throw new MXFException("PanelStyle Id not found");

            // ComponentStyleList is created only when there are items. With none, the schema
            // object's list is left as it was.
            if (ComponentStyles.GetItemCount() > 0)
            {
                try
                {
                    panelStyle.ComponentStyleList = new List<ComponentStyleListComponentStyle>();

                    foreach (ComponentStyle item in ComponentStyles)
                    {
                        ComponentStyleListComponentStyle schemaComponentStyle =
                            new ComponentStyleListComponentStyle();
                        item.Save(ref schemaComponentStyle);

                        panelStyle.ComponentStyleList.Add(schemaComponentStyle);
                    }
                }
                catch (MXFException ex)
                {
                    ex.AddDetail(ToString(), Id);
                    throw;
                }
            }
            else if (this.OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(ToString(), Id, "PanelStyle ComponentStyles List is empty");
            }
        }

        //==================================================================================
        /// <summary>
        /// Save the info in this class to the schema floor style.
        /// </summary>
        /// <param name="floorStyle">The schema floor style to save info to</param>
        /// <remarks>
        /// You shouldn't have to call this method, unless you are creating the hosting FloorAssembly.
        /// </remarks>
        internal void Save(ref RenviNix.MXF.SCHEMA.FloorStyleListFloorStyle floorStyle)
        {
            if (!string.IsNullOrEmpty(Id))
                floorStyle.id = Id;
            else if (this.OwnerDocument.bValidationOnSave)
                throw new MXFException("FloorStyle Id not found");

            if (ComponentStyles.GetItemCount() > 0)
            {
                try
                {
                    floorStyle.ComponentStyleList = new List<ComponentStyleListComponentStyle>();

                    foreach (ComponentStyle item in ComponentStyles)
                    {
                        ComponentStyleListComponentStyle schemaComponentStyle =
                            new ComponentStyleListComponentStyle();
                        item.Save(ref schemaComponentStyle);

                        floorStyle.ComponentStyleList.Add(schemaComponentStyle);
                    }
                }
                catch (MXFException ex)
                {
                    ex.AddDetail(ToString(), Id);
                    throw;
                }
            }
            else if (this.OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(ToString(), Id, "FloorStyle ComponentStyles List is empty");
            }
        }

        #endregion

        //
// Overloaded Operators and predefined methods.
#region Overloaded Operators

#region Clone

public object Clone()
{
    // The clone has no Id, because GetKey never copies it.
    return this.GetKey();
}

internal Style GetKey()
{
    // The new style gets the same component style items through CreateItem(item). Its Id stays
    // unset, so the Id setter renaming does not run.
    Style clone = new Style(OwnerDocument);
    foreach (ComponentStyle item in ComponentStyles)
    {
        clone.ComponentStyles.CreateItem (item);
    }

    return clone;
}

#endregion        
#region Equals

/// <summary>
/// Test equality of Styles.
/// </summary>
/// <remarks>
/// "...The Equals method should not return true if the compared objects are of different types. ..."
/// http://msdn.microsoft.com/en-us/library/ty2wxs2c.aspx
/// </remarks>
public override bool Equals(object obj)
{
    // Two styles are equal when they hold the same number of component styles and each of this
    // style's items is found in the other's. A non-Style argument or null gives false.
    Style otherCSvalue = obj as Style;
    bool isEqual = false;
    if (otherCSvalue != null)
    {
        if (this.ComponentStyles.GetItemCount() == otherCSvalue.ComponentStyles.GetItemCount())
        {
            isEqual = true;
            foreach (ComponentStyle thisCompStyle in this.ComponentStyles)
            {
                // assume not found
                isEqual = false;
                foreach (ComponentStyle otherCompStyle in otherCSvalue.ComponentStyles)
                {
                    // This compares settings, so two component styles with identical settings but
                    // separate objects match.
                    if (thisCompStyle.Equals(otherCompStyle))
                    {
                        //found match
                        isEqual = true;
                        break;
                    }
                }
                if (!isEqual)
                {
                    //no match... so isEqual is false
                    break;
                }
            }
        }
    }
    return isEqual;
}

/// <summary>
/// Since we overload the Equals method, we need to override Get Hashcode too.
/// </summary>

public override int GetHashCode()
{
    // Returning a constant keeps styles that Equals treats as equal in the same hash bucket,
    // whatever their contents.
    return 0;
}

#endregion



#endregion

    }
}
