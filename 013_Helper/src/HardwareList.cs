/*
 * Collects system information through WMI as display lines, querying seven classes in a fixed
 * order and joining their lines. For each class, GetClass reads the non-null properties of each
 * instance. Collect then formats them as aligned name/value lines, and JoingValues adds a class
 * banner and a separator before each instance. A failed query prints the exception, so that class
 * contributes only its banner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace Helper
{
	public static class HardwareList
	{		
		public static string[] CollectSysInfo()
		{
			return
				Get("Win32_Processor")
				.Concat( Get("win32_computersystem") )
				.Concat( Get("CIM_BIOSElement") )
				.Concat( Get("Win32_NetworkAdapter") )
				.Concat( Get("Win32_NetworkAdapterConfiguration") )
				.Concat( Get("Win32_ComputerSystemProduct") )
				.Concat( Get("Win32_OperatingSystem") )
				.ToArray();
		}

		private static string[] Get(string className) 
		{
			return string.IsNullOrWhiteSpace(className) ? new string[] {} : JoingValues(className, Collect(className));
		}

		private static string[] JoingValues(string name, List<List<string>> values)
		{
			return
			(new[] { Environment.NewLine + Environment.NewLine + "************************  " + name + "   ************************" + Environment.NewLine  })
			.Concat(values
				.Select(i => i.Select(s => s + Environment.NewLine)) 
				.Select(i => (new[] { Environment.NewLine + "-------------------------------------" + Environment.NewLine + name + ":" + Environment.NewLine}).Concat(i)) 
				.SelectMany(i => i))                 
				.ToArray();
		}

		private static List<List<string>> Collect(string classId)
		{
			// The key is padded to 30 columns and the value to 80. For example, a 12-character key
			// is followed by 18 spaces.
			return GetClass(classId).Select( 
					dict => dict.Select( i => string.Format("{0,-30}{1,-80}", i.Key, GetValue(i.Value))).ToList()).ToList();				
		}

		private static IReadOnlyList<IReadOnlyDictionary<string, object>> GetClass(string classId)
		{
			using (var mclass = new ManagementObjectSearcher("SELECT * FROM " + classId))
			{
				try
				{
                // ToList enumerates the results inside the using and try blocks, so the searcher
                // is still open and query errors are caught here.
                return mclass.Get()
						.OfType<ManagementObject>()
						.Select(it => it.Properties.OfType<PropertyData>().Where(p => p.Value != null).ToDictionary(t =>t.Name, v=>v.Value))
						.ToList();
				}
				catch (Exception e)
				{
					Console.WriteLine(e);
					return new List<Dictionary<string, object>>();
				}
			}			
		}

		private static IEnumerable<string> ToGeneric(System.Collections.IEnumerable val)
		{
			foreach (var s1 in val)
			{
				yield return string.Format("           {0}", s1);
			}
		}

		private static string GetValue(object s)
		{
			try
			{
				// Strings are checked before IEnumerable because a string is itself enumerable and
				// would otherwise be split into characters.
				if (s is string)
				{					
					return s.ToString();
				}
				else if (s is System.Collections.IEnumerable)
				{									
					var inVal = s as System.Collections.IEnumerable;					
					// Each element gets 11 spaces from ToGeneric and 11 more here, so it sits 22
					// spaces in, one per line.
					return ":" + Environment.NewLine + string.Join(Environment.NewLine, ToGeneric(inVal).Select(i => "           " + i));					
				}
				else
				{
					return s.ToString();
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}

			// Reached only when converting the value threw.
			return "ERROR";
		}
	}
}
