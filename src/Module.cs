/*
 * Represents a wall panel module of a given type together with its wood-member links and opening
 * links, and converts it to and from the schema panel module. Load resolves member links through a
 * map from schema ids to WoodMember objects and loads opening links against the schema root,
 * adding each link to its collection. Save goes the other way, using a map from WoodMember back to
 * id and writing each list only when it has items. Both methods add this element to any
 * MXFException and rethrow it.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    /// <summary>
    /// MXF Wall panel module (i.e. a Wall panel opening wrapper)
    /// </summary>
    public class Module : MXFElement
    {
        /// <summary>
        /// Constructor for Module
        /// </summary>
        /// <param name="document"></param>
        [System.ComponentModel.Browsable(false)]
        public Module(Document document)
            : base(document)
        {
            // The collections are created once here and their setters are private, so callers add
            // links through the collections rather than replacing them.
            MemberLinks = new ObjectCollection<ModuleMemberLink>(OwnerDocument);
            OpeningLinks = new ObjectCollection<OpeningLink>(OwnerDocument);
        }

        private ObjectCollection<ModuleMemberLink> _MemberLinks = null;
        /// <summary>
        /// WoodMember elements 
        /// (Title plate, top plate, bottom plate, king stud, jacking plate, cripple, and header)
        /// </summary>
        public ObjectCollection<ModuleMemberLink> MemberLinks
        {
            get { return _MemberLinks; }
            private set { _MemberLinks = value; }
        }

        private ObjectCollection<OpeningLink> _OpeningLinks = null;
        /// <summary>
        /// Opening links
        /// </summary>
        public ObjectCollection<OpeningLink> OpeningLinks
        {
            get { return _OpeningLinks; }
            private set { _OpeningLinks = value; }
        }

        private MXFEnums.PanelModuleType _Type;
        /// <summary>
        /// Type of module, i.e. Header - H, Stud - S, Top Plate - T, Bottom Plate - B, or Jacking Plate - J
        /// </summary>
        public MXFEnums.PanelModuleType Type
        {
            // Type is guarded by the document's get and put checks, unlike the two collections.
            get { OwnerDocument.GetAllowedCheck(); return _Type; }
            set { OwnerDocument.PutAllowedCheck(); _Type = value; }
        }


        internal void Load(SCHEMA.PanelModule schemaModule, SCHEMA.Mxf Root, Dictionary<string, WoodMember> woodMemberMap)
        {
            // Casts the schema enum straight to the library enum, which relies on both enums
            // sharing underlying values; it also goes through the setter, so loading needs the put
            // flag enabled.
            Type = (MXFEnums.PanelModuleType)schemaModule.type;

            try
            {
                // Each link is loaded before it is added, so a link whose Load throws is never
                // added to MemberLinks.
                foreach (SCHEMA.PanelModuleModuleMemberLink panelModuleModuleMemberLink in schemaModule.ModuleMemberLinkList)
                {
                    ModuleMemberLink memberLink = new ModuleMemberLink(OwnerDocument);
                    memberLink.Load(panelModuleModuleMemberLink, woodMemberMap);
                    MemberLinks.CreateItem(memberLink);
                }

                foreach (SCHEMA.PanelModuleOpeningLink panelModuleOpeningLink in schemaModule.OpeningLinkList)
                {
                    OpeningLink openinglink = new OpeningLink(OwnerDocument);
                    // Opening links receive the whole schema root rather than a lookup map.
                    openinglink.Load(panelModuleOpeningLink, Root);
                    OpeningLinks.CreateItem(openinglink);
                }

            }
            catch (MXFException ex)
            {
                ex.AddDetail(ToString(), "");
                throw;
            }
        }

        internal void Save(ref SCHEMA.PanelModule schemaModule, Dictionary<WoodMember, string> woodMemberMap)
        {
            // Reads Type through its getter, so saving needs the get flag enabled.
            schemaModule.type = (SCHEMA.PanelModuleType)Type;

            try
            {
                // An empty collection leaves ModuleMemberLinkList as it was instead of assigning
                // an empty list.
                if (MemberLinks.GetItemCount() > 0)
                {
                    schemaModule.ModuleMemberLinkList = new List<SCHEMA.PanelModuleModuleMemberLink>();
                    // Links go into the schema list in the collection's enumeration order.
                    foreach (ModuleMemberLink memberLink in MemberLinks)
                    {
                        SCHEMA.PanelModuleModuleMemberLink panelModuleModuleMemberLink = new SCHEMA.PanelModuleModuleMemberLink();
                        memberLink.Save(ref panelModuleModuleMemberLink, woodMemberMap);
                        schemaModule.ModuleMemberLinkList.Add(panelModuleModuleMemberLink);
                    }
                }
                // Opening links follow the same rule: nothing is assigned when the collection is
                // empty.
                if (OpeningLinks.GetItemCount() > 0)
                {
                    schemaModule.OpeningLinkList = new List<SCHEMA.PanelModuleOpeningLink>();
                    foreach (OpeningLink openingLink in OpeningLinks)
                    {
                        SCHEMA.PanelModuleOpeningLink panelModuleOpeningLink = new SCHEMA.PanelModuleOpeningLink();
                        openingLink.Save(ref panelModuleOpeningLink);
                        schemaModule.OpeningLinkList.Add(panelModuleOpeningLink);
                    }
                }

            }
            catch (MXFException ex)
            {
                // Passes an empty id because this class has no id of its own.
                ex.AddDetail(ToString(), "");
                throw;
            }
        }
    }
}
