using System.Collections.Generic;

namespace RenviNix.MXF
{
    /// <summary>
    /// Links a component to a frame or a sheathing frame. Both kinds share one id space in the
    /// file, so a single frameID reference is resolved through either map.
    /// </summary>
    public class FrameLink : MXFElement
    {
        private BaseFrame _FrameRef;

        public FrameLink(Document document)
            : base(document)
        {
            FrameRef = new Frame(OwnerDocument);
        }

        /// <summary>
        /// The linked Frame or SheathingFrame.
        /// </summary>
        public BaseFrame FrameRef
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

        /// <summary>
        /// The frame map is searched first, then the sheathing frame map; an unknown or null ID
        /// leaves FrameRef as the placeholder frame made in the constructor.
        /// </summary>
        internal void Load(SCHEMA.ComponentListComponentFrameLink frameLink, Dictionary<string, Frame> frameMap, Dictionary<string, SheathingFrame> sheathingframeMap)
        {
            if (frameMap != null && frameLink.frameID != null
                && frameMap.ContainsKey(frameLink.frameID))
            {
                FrameRef = frameMap[frameLink.frameID];
            }
            else if (sheathingframeMap != null && frameLink.frameID != null
                && sheathingframeMap.ContainsKey(frameLink.frameID))
            {
                FrameRef = sheathingframeMap[frameLink.frameID];
            }
            else if (OwnerDocument.bValidationOnLoad)
            {
                throw new MXFException(this.ToString(), frameLink.frameID, "Frame Link ID not in Frame List or Sheathing Frame List");
            }
        }

        /// <summary>
        /// The frame is looked up by reference in the map of its own kind, so it must be the same
        /// instance that was registered when the frame lists were saved.
        /// </summary>
        internal void Save(ref SCHEMA.ComponentListComponentFrameLink frameLink, Dictionary<Frame, string> frameMap, Dictionary<SheathingFrame, string> sheathingframeMap)
        {
            Frame frame = FrameRef as Frame;
            SheathingFrame sheathingFrame = FrameRef as SheathingFrame;

            if (frame != null && frameMap != null && frameMap.ContainsKey(frame))
            {
                frameLink.frameID = frameMap[frame];
            }
            else if (sheathingFrame != null && sheathingframeMap != null && sheathingframeMap.ContainsKey(sheathingFrame))
            {
                frameLink.frameID = sheathingframeMap[sheathingFrame];
            }
            else if (OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(this.ToString(), "", "Frame Link not found");
            }
        }

    }
}
