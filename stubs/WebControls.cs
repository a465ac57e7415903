// Stand-in for the GeneXus .NET runtime (GxClasses): the check box and combo box controls.
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace GeneXus.WebControls
{
   public class GXCheckbox
   {
      public string Name = "";
      public string WebTags = "";
      public string Caption = "";
      public string CheckedValue = "";
      public int Enabled;
   }

   public class GXCombobox
   {
      public string Name = "";
      public string WebTags = "";
      public string CurrentValue = "";
      public int Enabled;
      public readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

      public int ItemCount
      {
         get { return Items.Count; }
      }

      // An item is known by its value: adding the same value again replaces its description.
      public void addItem( string value, string description, int index )
      {
         Items.RemoveAll( item => item.Key == value);
         Items.Add( new KeyValuePair<string, string>( value, description));
      }

      // The value when the combo holds it, else the value of its first item.
      public string getValidValue( string value )
      {
         return Items.Any( item => item.Key == value) ? value : Items[0].Key;
      }

      public string ToJavascriptSource( )
      {
         return new JavaScriptSerializer().Serialize( new Dictionary<string, object> {
            { "v", Items.Select( item => new[] { item.Key, item.Value }) }, { "s", CurrentValue } });
      }
   }
}
