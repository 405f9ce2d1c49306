/*
 * Runs an action only if no other call is running it; overlapping calls return at once without
 * running or waiting.
 */
using System;

namespace VeldaNia.Utils
{
	public class ExclusiveExecutor
	{
		readonly object sync = new object();

		bool _executing;

		public void Try(Action action)
		{
			lock (sync)
            {
				if (_executing)
					return;

				_executing = true;
			}

			try
			{
				action();
			}
			finally
			{
				lock (sync)
				{
					_executing = false;
				}
			}
		}
	}
}
