namespace Project1.My
{
	/// <summary>
	/// The VB project's My namespace, as far as Main uses it: the form's default instance.
	/// </summary>
	internal static class MyProject
	{
		internal static readonly MyForms Forms = new MyForms();

		internal sealed class MyForms
		{
			private Form1 m_Form1;

			public Form1 Form1
			{
				get
				{
					if (m_Form1 == null || m_Form1.IsDisposed)
						m_Form1 = new Form1();
					return m_Form1;
				}
			}
		}
	}
}
