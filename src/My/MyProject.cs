using System.Windows.Forms;

namespace lusrmgr.My
{
	// The default form instances that Visual Basic's My.Forms offers: each is created anew when it is
	// missing or has been disposed.
	internal static class MyProject
	{
		internal static class Forms
		{
			private static Form1 _Form1;
			private static Advanced _Advanced;

			public static Form1 Form1
			{
				get { return Create(ref _Form1); }
			}

			public static Advanced Advanced
			{
				get { return Create(ref _Advanced); }
			}

			private static T Create<T>(ref T instance) where T : Form, new()
			{
				if (instance == null || instance.IsDisposed)
				{
					instance = new T();
				}
				return instance;
			}
		}
	}
}
