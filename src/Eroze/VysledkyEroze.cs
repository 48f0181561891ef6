/*
 * Holds seven result values as strings, together with the Usek segment they belong to.
 */
namespace TELTARIO.Eroze
{
	public class VysledkyEroze
	{
		public string G {get;set;}
		public string K {get;set;}
		public string L {get;set;}
		public string S {get;set;}
		
		public string C {get;set;}
		public string P {get;set;}
		public string R {get;set;}
		
		public Usek Svah {get;set;}
	}
}
