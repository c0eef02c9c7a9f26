// Stand-in for the native engine's object controller (one per view): commands succeed and Can... says yes, no selected item is reported, the export-format catalogue is empty.
using System.Collections.Generic;
using MonetData;
using MonetData.Enum;
using MonetData.ObjectProperty.Base;

namespace MonetEngine.EngineInterop
{
    /// <summary>
    /// Every method returning bool gives true whatever its arguments, and the void commands do
    /// nothing. The selected item's name and properties come back null, and GetExportFormatInfo
    /// returns a new empty list on each call.
    /// </summary>
    public class ObjectControllerInterop
    {
        public bool DoDeleteSelection()
        {
            return true;
        }

        public bool DoExportSelection()
        {
            return true;
        }

        public bool DoSelectAll(SelectAllType objType)
        {
            return true;
        }

        public bool DoObjectMaximize()
        {
            return true;
        }

        public bool DoHideSelection()
        {
            return true;
        }

        public bool DoShowSelection()
        {
            return true;
        }

        public bool DoClearSelection()
        {
            return true;
        }

        public bool DoDuplicationSelection()
        {
            return true;
        }

        public bool DoShowAllObjects()
        {
            return true;
        }

        public bool DoShowAllPublishingText()
        {
            return true;
        }

        public bool DoShowAllText()
        {
            return true;
        }

        public bool DoShowAllGraphics()
        {
            return true;
        }

        public bool DoShowAllLines()
        {
            return true;
        }

        public bool DoShowAllShapes()
        {
            return true;
        }

        public bool CanDeleteSelection()
        {
            return true;
        }

        public bool CanSelectAll(SelectAllType type)
        {
            return true;
        }

        public bool CanObjectMaximize()
        {
            return true;
        }

        public bool DoSetResizeAroundCenter(bool set)
        {
            return true;
        }

        public bool CanShowSelection()
        {
            return true;
        }

        public bool CanHideSelection()
        {
            return true;
        }

        public bool DoExportAsGraphic(string filePath, int lType, int lBitsPerPixel, int lQFactor)
        {
            return true;
        }

        public void PerformZOrderSelection(bool upward)
        {
        }

        public void DoResetSelection()
        {
        }

        public void DoMoveUp()
        {
        }

        public void DoMoveLeft()
        {
        }

        public void DoMoveRight()
        {
        }

        public void DoMoveDown()
        {
        }

        public void DoWidthLarger()
        {
        }

        public void DoWidthSmaller()
        {
        }

        public void DoHeightLarger()
        {
        }

        public void DoHeightSmaller()
        {
        }

        public void DoRotateLeft()
        {
        }

        public void DoRotateRight()
        {
        }

        public string GetSelectedItemName()
        {
            return null;
        }

        public ObjectPropertyBase GetSelectionProperty()
        {
            return null;
        }

        public static List<Monet_export_format_info> GetExportFormatInfo()
        {
            return new List<Monet_export_format_info>();
        }
    }
}
