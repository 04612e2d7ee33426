/*
 * Wraps one block of a document: four collections (building walls, stacked walls, frames and
 * nested building blocks) plus an id. Load fills the collections from a schema block and resolves
 * references through id-to-object maps the caller supplies. Save writes them back through
 * object-to-id maps and renumbers the block, so an id read by Load is not kept across a save.
 * Before nested blocks are written, Save walks the nesting depth-first and throws if a block
 * contains itself, directly or through other blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RenviNix.MXF.SCHEMA;
using MXFSchema = RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
  public class Block : MXFElement
  {
    ObjectCollection<BuildingWall> _buildingWallListField;
    ObjectCollection<BuildingStackedWall> _buildingStackedWallListField;
    ObjectCollection<BuildingFrame> _buildingFrameListField;
    ObjectCollection<BuildingBlock> _buildingBlockListField;
    private String _idField;

    /// <summary>
    /// Creates all four collections empty, so Load can add to them and Save can count them without
    /// first testing for null.
    /// </summary>
    [Browsable(false)]
    public Block(Document document) : base(document)
    {
      //instantiate the List fields.
      _buildingBlockListField = new ObjectCollection<BuildingBlock>(document); 
      _buildingFrameListField = new ObjectCollection<BuildingFrame>(document); 
      _buildingStackedWallListField = new ObjectCollection<BuildingStackedWall>(document); 
      _buildingWallListField = new ObjectCollection<BuildingWall>(document); 
    }
    
    /// <summary>
    /// The list setters replace the whole collection and, unlike Id, run no document check; the
    /// getter returns the live collection, so changes made through it are what Save writes.
    /// </summary>
    public ObjectCollection<BuildingWall> BuildingWallList
    {
      get
      {
        return _buildingWallListField;        
      }
      set
      {
        _buildingWallListField = value;
      }
    }
    
    public ObjectCollection<BuildingStackedWall> BuildingStackedWallList
    {
      get
      {
        return _buildingStackedWallListField;       
      }
      set
      {
        _buildingStackedWallListField = value;
      }
    }
    
    public ObjectCollection<BuildingFrame> BuildingFrameList
    {
      get
      {
        return _buildingFrameListField;
      }
      set
      {
        _buildingFrameListField = value;
      }
    }
    
    public ObjectCollection<BuildingBlock> BuildingBlockList
    {
      get
      {
        return _buildingBlockListField;
      }
      set
      {
        _buildingBlockListField = value;
      }
    }
    
    public string Id
    {
      get
      {
        OwnerDocument.GetAllowedCheck();

        return _idField;
      }
      private set
      {
        OwnerDocument.PutAllowedCheck();

        _idField = value;
      }
    }

    internal void Load(MXFSchema.Block block,
                       IDictionary<String, Wall> wallMap,
                       IDictionary<String, StackedWall> stackedWallMap,
                       IDictionary<String, Frame> frameMap,
                       IDictionary<String, Block> blockMap,
                       IDictionary<String, ReferenceLevel> levelMap)
    {
      // A missing or empty id is only an error when the document validates on load; otherwise Id
      // stays unset and loading continues.
      if  (! String.IsNullOrEmpty(block.id)) Id = block.id;
      else if(OwnerDocument.bValidationOnLoad) throw new MXFException("Block ID not found");

      // Loop through walls on block loading them into the buildingwalls.
      foreach (MXFSchema.BuildingBuildingWall w in block.BuildingWallList)
      {
        // Each entry becomes a new object bound to the same document, which resolves its target
        // through the matching map, and is then added with CreateItem; the three loops below
        // follow the same pattern, and nested blocks also receive levelMap.
        BuildingWall buildingwall = new BuildingWall(OwnerDocument);
        buildingwall.Load(w, wallMap);
        BuildingWallList.CreateItem(buildingwall);
      }

      foreach (MXFSchema.BuildingBuildingStackedWall sw in block.BuildingStackedWallList)
      {
        BuildingStackedWall stackedwall = new BuildingStackedWall(OwnerDocument);
        stackedwall.Load(sw, stackedWallMap);
        BuildingStackedWallList.CreateItem(stackedwall);
      }

      foreach (MXFSchema.BuildingBuildingFrame f in block.BuildingFrameList)
      {
        BuildingFrame buildingFrame = new BuildingFrame(OwnerDocument);
        buildingFrame.Load(f, frameMap);
        BuildingFrameList.CreateItem(buildingFrame);
      }

      foreach (MXFSchema.BuildingBuildingBlock bb in block.BuildingBlockList)
      {
        BuildingBlock buildingblock = new BuildingBlock(OwnerDocument);
        buildingblock.Load(bb, blockMap, levelMap);
        BuildingBlockList.CreateItem(buildingblock);
      }

    }

    internal void Save(ref MXFSchema.Block block, int blockNumber,
                       IDictionary<Wall, String> wallMap,
                       IDictionary<StackedWall, String> stackedWallMap,
                       IDictionary<Frame, String> frameMap,
                       IDictionary<Block, String> blockMap,
                       IDictionary<ReferenceLevel, String> levelMap)
    {
      // The id comes from the caller's counter, e.g. blockNumber 3 gives "BLOCK3", and is copied
      // into Id so the object and the saved element agree.
      block.id = String.Format("BLOCK{0}", blockNumber);
      Id = block.id;
      try
      {
        // A schema list is only created when there is something to put in it, so for an empty
        // collection the schema field is left as the caller passed it.
        if (BuildingWallList.GetItemCount() > 0)
        {
          //Produce BuildingWallList instance
          block.BuildingWallList = new List<MXFSchema.BuildingBuildingWall>();
          MXFSchema.BuildingBuildingWall _buildingwall;

          foreach (BuildingWall bw in BuildingWallList)
          {
            _buildingwall = new MXFSchema.BuildingBuildingWall();
            bw.Save(ref _buildingwall, wallMap);
            block.BuildingWallList.Add(_buildingwall);
          }//end foreach
        }//end if

        if (BuildingStackedWallList.GetItemCount() > 0)
        {
          //Produce BuildingStackedWall instance
          block.BuildingStackedWallList = new List<MXFSchema.BuildingBuildingStackedWall>();
          MXFSchema.BuildingBuildingStackedWall _buildingstackedwall;

          foreach (BuildingStackedWall bsw in BuildingStackedWallList)
          {
            _buildingstackedwall = new MXFSchema.BuildingBuildingStackedWall();
            bsw.Save(ref _buildingstackedwall, stackedWallMap);
            block.BuildingStackedWallList.Add(_buildingstackedwall);
          }//end foreach
        }//end if

        if (BuildingFrameList.GetItemCount() > 0)
        {
          //Produce BuildingFrame instance
          block.BuildingFrameList = new List<MXFSchema.BuildingBuildingFrame>();
          MXFSchema.BuildingBuildingFrame _buildingframe;

          foreach (BuildingFrame bf in BuildingFrameList)
          {
            _buildingframe = new MXFSchema.BuildingBuildingFrame();
            bf.Save(ref _buildingframe, frameMap);
            block.BuildingFrameList.Add(_buildingframe);
          }//end foreach
        }//end if

        if (BuildingBlockList.GetItemCount() > 0)
        {
          // The cycle check runs before any nested block entry is written, and its exception
          // passes through the catch below like the others.
          if (HasCircularReference)
            throw new MXFException("Circular references in BuildingBlock list");

          //Produce BuildingBlock instance
          block.BuildingBlockList = new List<MXFSchema.BuildingBuildingBlock>();
          MXFSchema.BuildingBuildingBlock _buildingblock;

          foreach (BuildingBlock bb in BuildingBlockList)
          {
            _buildingblock = new MXFSchema.BuildingBuildingBlock();
            bb.Save(ref _buildingblock, blockMap, levelMap);
            block.BuildingBlockList.Add(_buildingblock);
          }
        }//end if
      }
      catch (MXFException ex)
      {
        // Tags the error with this block and its new id, then rethrows with throw; so the original
        // stack trace is kept.
        ex.AddDetail(ToString(), block.id);
        throw;
      }
    }

    /// <summary>
    /// Seeds the path with this block and asks each nested block whether its nesting reaches the
    /// path. Example: A holds B and B holds A; B is not on [A], so the path becomes [A, B], then
    /// B's child A is found on it and true is returned.
    /// </summary>
    private Boolean HasCircularReference
    {
      get
      {
        List<Block> list = new List<Block>();
        list.Add(this);
        foreach(BuildingBlock bb in BuildingBlockList)
        {
          if (bb.Block.RefersToAny(list)) return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Depth-first search where checkList is the current path, not every block seen: this block is
    /// pushed before its children are checked and removed after. So when A holds B and C, and both
    /// hold D, D is reached twice but is not reported as a cycle.
    /// </summary>
    private Boolean RefersToAny(ICollection<Block> checkList)
    {
      foreach (Block b in checkList)
      {
        if (ReferenceEquals(b, this)) return true;
      }
      checkList.Add(this);
      foreach(BuildingBlock bb in BuildingBlockList)
      {
        if (bb.Block.RefersToAny(checkList)) return true;
      }
      checkList.Remove(this);
      return false;
    }
  }
}
