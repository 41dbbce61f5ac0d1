namespace griedesLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Names the designer action values where the library's signatures take a GRDesignerAction;
    /// the values are those of tagGRDesignerAction, passed as a cast.
    /// </summary>
    public enum GRDesignerAction {
    }
    
    /// <summary>
    /// Names the designer option values where the library's signatures take a GRDesignerOption;
    /// the values are those of tagGRDesignerOption, passed as a cast.
    /// </summary>
    public enum GRDesignerOption {
    }
    
    /// <summary>
    /// The designer's events as .NET events. Nothing here hooks them, so none is declared.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IGRDesignerEvents_Event {
    }
    
    /// <summary>
    /// The coclass interface: the default interface IGRDesigner (same GUID) with the event
    /// interface; <c>new GRIEDesigner()</c> creates a GRIEDesignerClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("283CDC73-0D7C-4CD9-9FE1-75B7919EF89A")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(GRIEDesignerClass))]
    public interface GRIEDesigner : IGRDesigner, _IGRDesignerEvents_Event {
    }
}
