namespace PRISMA
{
	using System;
	using System.Windows.Forms;

	using PRISMA.Middleware;

	/// <summary>
	/// Middleware emulator graphical interface: loading of PRISMA systems and the known middlewares panel.
	/// </summary>
	public partial class frm_Middleware
	{
		/// <summary>
		/// Loads the PRISMA system of the assembly in the path box, asking for its constructor's parameters.
		/// </summary>
		private void b_Load_Click(object sender, System.EventArgs e)
		{
			try
			{
				string[] paramsName;
				Type[] paramsType;
				string path = this.tb_path.Text;

				this.middleware.ElementManagementLayer.GetPRISMAParams(path, out paramsName, out paramsType);
				this.arguments = new object[paramsName.Length];
				if(paramsName.Length > 0)
				{
					this.formParams = new ParametersForm(paramsName, paramsType, this, paramsName.Length, this.middleware);
					if(this.formParams.ShowDialog() != DialogResult.OK)
						return;
				}
				this.middleware.ElementManagementLayer.LoadPRISMASystem(path, this.arguments);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Rebuilds the known middlewares panel from the middleware's list.
		/// </summary>
		/// <param name="args">Unused: the list is asked to the middleware.</param>
		public void UpdateKMWPanel(object[] args)
		{
			// The list is updated from the middleware's threads: the panel is rebuilt on its own.
			if( this.pKnownMw.InvokeRequired )
			{
				this.pKnownMw.BeginInvoke(new PRISMAEventHandler(this.UpdateKMWPanel), new object[] {args});
				return;
			}
			this.pKnownMw.Controls.Clear();
			foreach(string url in this.middleware.MWListManagement.KnownMiddlewaresList)
				this.pKnownMw.Controls.Add(this.CreateItemList(url));
		}
	}
}
