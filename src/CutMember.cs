/*
 * Holds one cut member of a sorted cut group: how many pieces to cut, how many are not
 * manufactured, an optional frame, a name and code, and a WoodMemberLink. Load parses the
 * quantities from text and resolves the frame and wood member through ID maps. Save writes the
 * quantities back as text and turns the references into IDs. QuantityNotManufactured has a
 * separate flag so that a zero value can be told apart from an absent one.
 */
using System.Collections.Generic;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
	public class CutMember : MXFElement
	{
		//Optimizer Data
		private WoodMemberLink	_WoodMemberLinkRef				= null;
		private int				_Quantity						= 0;
		private int				_QuantityNotManufactured		= 0;
		/// <summary>
		/// Save writes QuantityNotManufactured only when this flag is true. The property setter
		/// sets the flag, and Load sets it from the parse result.
		/// </summary>
		private bool			_QuantityNotManufacturedSpecified= false;
		private Frame			_FrameRef						= null;
		private string			_Name							= null;
		private string			_Code							= null;

		[System.ComponentModel.Browsable(false)]
		public CutMember(Document document)
			: base(document)
		{
			// Both references start as placeholder objects, so a frame ID that Load cannot resolve
			// leaves a placeholder Frame rather than null.
			FrameRef = new Frame(OwnerDocument);
			WoodMemberLinkRef = new WoodMemberLink(OwnerDocument);
		}

		public WoodMemberLink WoodMemberLinkRef 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _WoodMemberLinkRef; 
			}
			set 
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_WoodMemberLinkRef = value; 
			}
		}

		public int Quantity 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _Quantity; 
			}
			set 
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_Quantity = value; 
			}
		}

		public int QuantityNotManufactured 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _QuantityNotManufactured; 
			}
			set 
			{
 				OwnerDocument.PutAllowedCheck(); 
				_QuantityNotManufactured = value; 
				_QuantityNotManufacturedSpecified = true;
			}
		}

		public Frame FrameRef 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _FrameRef; 
			}
			set
 			{ 
				OwnerDocument.PutAllowedCheck(); 
				_FrameRef = value; 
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

		public string Code 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _Code; 
			}
			set 
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_Code = value; 
			}
		}

		internal void Load(SortedCutCutGroupSawCutCutMember cutMember, Dictionary<string,WoodMember> map, Dictionary<string,Frame> frameMap)
		{
			int qty;
			// quantity arrives as text. For example, "12" gives 12, while null or "12.5" fails to
			// parse and leaves Quantity unchanged unless load validation throws.
			if(int.TryParse(cutMember.quantity, out qty))
				Quantity = qty;
			else
			{
				if(OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), "", "Cut Member Quantity not found");
			}

			// Parses straight into the backing field and so skips PutAllowedCheck. On failure
			// TryParse stores 0 and the flag is cleared, so Save leaves quantityNotManufactured
			// out.
			if(int.TryParse(cutMember.quantityNotManufactured, out _QuantityNotManufactured))
				_QuantityNotManufacturedSpecified = true;
			else
				_QuantityNotManufacturedSpecified = false;
            // A missing or unknown frame ID is ignored at every validation setting, and FrameRef
            // keeps its current value.
            if (frameMap != null && cutMember.frame != null)
            {
                if (frameMap.ContainsKey(cutMember.frame))
                {
                    FrameRef = frameMap[cutMember.frame];
                }
            }
			
			Name = cutMember.name;
			Code = cutMember.code;

			try
			{
                // A missing link is an error only under load validation. Otherwise a new link is
                // still created and its Load is called with the null element.
                if(cutMember.WoodMemberLink==null && OwnerDocument.bValidationOnLoad)
						throw new MXFException("Wood Member Link not found");
				WoodMemberLinkRef = new WoodMemberLink(OwnerDocument);
				WoodMemberLinkRef.Load(cutMember.WoodMemberLink, map);
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), "");
				throw;
			}
		}

		internal void Save(ref SortedCutCutGroupSawCutCutMember cutMember, Dictionary<WoodMember,string> woodMemberMap, Dictionary<Frame, string> frameMap)
		{
			// Quantity is always written, so a member that never received a quantity is saved as
			// "0".
			cutMember.quantity		= Quantity.ToString();
			if(_QuantityNotManufacturedSpecified)
				cutMember.quantityNotManufactured = QuantityNotManufactured.ToString();

			// A null FrameRef leaves job out.
			cutMember.job			= (FrameRef != null) ? FrameRef.JobName : null;
            // As in Load, a frame missing from frameMap is left out without any error.
            if (frameMap != null && FrameRef != null)
            {

                if (frameMap.ContainsKey(FrameRef))
                {
                    cutMember.frame = frameMap[FrameRef];
                }
            }
			cutMember.name			= Name;
			cutMember.code			= Code;

			SortedCutCutGroupSawCutCutMemberWoodMemberLink woodMemberLink;
			try
			{
				woodMemberLink = new SortedCutCutGroupSawCutCutMemberWoodMemberLink();
				WoodMemberLinkRef.Save(ref woodMemberLink, woodMemberMap);
				cutMember.WoodMemberLink = woodMemberLink;
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), "");
				throw;
			}
		}

	}	// end of class CutMember

	/////////////////////////

} // end namespace RenviNix.MXF
