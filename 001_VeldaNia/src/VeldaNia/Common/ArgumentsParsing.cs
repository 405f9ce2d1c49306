/*
 * Looks up command-line options written as "name" or "name=value". The string overload returns the
 * value or throws when the name is absent. The typed overloads wrap it and return the supplied
 * default for a null or empty argument array, a missing name or a failed conversion.
 */
using System;

namespace VeldaNia.Common
{
	public class ArgumentsParsing
	{
		public static string GetArgument( string[] args, string name )
		{
			char[] sep = {'='};
			for( int i=0; i<args.Length; ++i)
			{
				// Only one or two parts count: "name" alone yields "1", so a bare flag reads as
				// int 1 or bool true. "name=a=b" splits into three parts and is skipped, so the
				// search moves on.
				string[] p = args[i].Split( sep );
                if (p.Length == 0)
                {
                    continue;
                }
				if( p[0].CompareTo( name ) == 0 )
				{
					if( p.Length == 1 ) return "1";
					if( p.Length == 2 ) return p[1];
				}
			}
			throw new Exception( string.Format("Parameter {0} is not found!", name ) );
		}
		public static double GetArgument( string[] args, string name, double defaultValue )
		{
			if ( args == null || args.Length == 0 )
			{
				return defaultValue;
			}
			try
			{
				return Convert.ToDouble( GetArgument( args, name ) );
			}
			catch ( Exception )
			{
				return defaultValue;
			}
		}

		public static int GetArgument( string[] args, string name, int defaultValue )
		{
			if ( args == null || args.Length == 0 )
			{
				return defaultValue;
			}
			try
			{
				return Convert.ToInt32( GetArgument( args, name ) );
			}
			catch ( Exception )
			{
				return defaultValue;
			}
		}
		
		public static bool GetArgument( string[] args, string name, bool defaultValue )
		{
			if ( args == null || args.Length == 0 )
			{
				return defaultValue;
			}
			try
			{
				// Booleans are read as integers: "0" is false and "2" is true, while text such as
				// "true" fails conversion and gives the default.
				return ( Convert.ToInt32( GetArgument( args, name ) ) != 0 );
			}
			catch ( Exception )
			{
				return defaultValue;
			}
		}

		public static string GetArgument( string[] args, string name, string defaultValue )
		{
			if ( args == null || args.Length == 0 )
			{
				return defaultValue;
			}
			try
			{
				return GetArgument( args, name );
			}
			catch ( Exception )
			{
				return defaultValue;
			}
		}
	}
}
