// Small replacements for the two runtime helpers of converted UnityScript that src/ calls (the
// UnityScript and Boo runtimes, which no registry serves).
namespace UnityScript.Lang{
	
	public static class UnityRuntimeServices{
		
		public static System.Collections.IEnumerator GetEnumerator (object collection){
			return ((System.Collections.IEnumerable)collection).GetEnumerator();
		}
		
		// Writes a changed loop variable back into its collection. Only value-type elements need
		// that; the Transforms looped over here are references, so there is nothing to write.
		public static void  Update (System.Collections.IEnumerator enumerator, object newValue){
		}
	}
}

namespace Boo.Lang.Runtime{
	
	public static class RuntimeServices{
		
		public static object Coerce (object value, System.Type toType){
			if(toType.IsInstanceOfType(value)){
				return value;
			}
			return System.Convert.ChangeType(value, toType);
		}
	}
}
