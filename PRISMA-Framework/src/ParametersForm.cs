using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PRISMA.Middleware;

namespace PRISMA
{
	public class ParametersForm : System.Windows.Forms.Form
	{
		IParentParameter parentParameter;
		Type[] paramsType; 
		Middleware2MiddlewareLayer core;
		private System.ComponentModel.Container components = null;		
        public ParametersForm(string[] paramsName, Type[] paramsType, IParentParameter parentParameter, int paramsRequired, Middleware2MiddlewareLayer core)
        {
			
            InitializeComponent();
			this.core = core;
            this.parentParameter = parentParameter;
			this.paramsType = paramsType;
			InicializeForm(paramsName, paramsType, paramsRequired);		
        }	
		protected override void Dispose( bool disposing )		
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );			
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParametersForm));
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ParametersForm";
			this.Text = "ParametersForm";
		}
		#endregion

		public void InicializeForm(string[] paramsName, Type[] paramsType, int paramsRequired)
		{
			Controls.Clear();
			// Height grows by 40 pixels per required parameter plus 90 for the buttons and
			// borders; for example, 3 required parameters give a form 210 pixels high.
			this.Size = new Size(350, 40 * paramsRequired + 90);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "PRISMANET Parameters";
			int lineCount = 0;
			for(int i=0; i< paramsName.Length; i++)
				if(!paramsType[i].ToString().EndsWith("&"))
				{
					AddFormControl(paramsName[i], paramsType[i]);
					lineCount++;
				}
			//adicionar os restantes controlos obrigatórios
			Button b_params = new Button();
			b_params.FlatStyle = FlatStyle.Popup;
			b_params.Text = "Execute";
			b_params.Size = new Size(60,25);
			// Each drawn parameter takes a 40-pixel row starting at y=10, so the buttons sit 10
			// pixels below the last row; with 2 rows they land at y=100.
			b_params.Location = new Point(120, lineCount*40 + 20);
			b_params.Click += new System.EventHandler(this.b_params_Click);

			Button b_cancel = new Button();
			b_cancel.FlatStyle = FlatStyle.Popup;
			b_cancel.Text = "Cancel";
			b_cancel.Size = new Size(60,25);
			b_cancel.Location = new Point(200, lineCount*40 + 20);
			b_cancel.Click += new System.EventHandler(this.b_cancel_Click);
			
			Controls.Add(b_params);
			Controls.Add(b_cancel);
			
		}

		#region Events
		//Evento associado ao botao executar, e entrega os parametros
		private void b_params_Click(object sender, EventArgs e)
		{
			bool errorFound = false;
			string errorMessage = "";
			// The array has one slot for every declared parameter, by-reference ones included, so
			// its indexes match paramsType; slots that are never reached keep their default null.
			object[] args = new object[paramsType.Length];
			int pos = 0;
			// Execute and Cancel are the last two controls added, so subtracting 2 leaves only the
			// parameter labels and inputs.
			for(int y=0; y<Controls.Count - 2; y++)
			{
				// Only inputs advance pos; labels are passed over, so pos tracks the parameter
				// index rather than the control index.
				if(Controls[y].GetType() == typeof(TextBox) || Controls[y].GetType() == typeof(ComboBox) )
				{
					// By-reference parameters got no field: their slots stay null, and pos moves
					// past them to the parameter of this control.
					while(paramsType[pos].ToString().EndsWith("&"))
					{
						args[pos] = null;
						pos++;
					}
					{
						string parameterText = Controls[y].Text;
						if(parameterText != "")
						{

							Type type = (Type)Controls[y].Tag;
							if(type.ToString().EndsWith("&"))
							{
								args[pos] = null;
							}
							else
							{
								try
								{
									// The target type is looked up again from its name held in the
									// Tag, and the text is converted to it.
									args[pos] = Convert.ChangeType(parameterText,Type.GetType(Controls[y].Tag.ToString()));
								}
								catch (ArgumentException)
								{
									// When conversion raises an ArgumentException, the object is
									// built instead by passing the text as the only argument to
									// the type's first public constructor.
									object[] objects = new object[1];
									objects[0] = parameterText;
									object obj = null;
									obj = type.InvokeMember(type.GetConstructors()[0].ToString(), System.Reflection.BindingFlags.CreateInstance,null, obj, objects);
									args[pos] = obj;
								}
								catch (FormatException)
								{
									errorFound = true;
									// AddFormControl adds the input first and its label after it.
									errorMessage = "Field " + ((Label)Controls[y+1]).Text + " must be a " + ((TextBox)Controls[y]).Tag.ToString() + " value.";
									// The break stops the scan at the first bad field, so only one
									// error is reported per click.
									break;							
								}
							}
						}						
						else
						{
							errorFound = true;
							// Name is the parameter name, set by AddFormControl.
							errorMessage = Controls[y].Name + " field is empty.";
							break;
						}
					}
					pos++;
				}
				
			}
			if(!errorFound)
			{
				// The parent gets the filled array only when every field parsed; setting
				// DialogResult then closes a form shown modally.
				parentParameter.SetParameters(args);
				DialogResult  = DialogResult.OK;
			}
			else
				MessageBox.Show(errorMessage);
			
		}

		private void AddFormControl(string name, Type type)
		{
			Label novoLabel = new Label();
			novoLabel.Text = name;
			novoLabel.Name = "lb" + name;
			// The position is computed before the input is added, so the label and its input share
			// the same y; each parameter adds two controls, which spaces rows 40 pixels apart.
			novoLabel.Location = new Point(10, Controls.Count * 20 + 10);			

			// Parameters of type LOC get a drop-down of known middleware addresses instead of free
			// text.
			if(type == typeof(LOC))
			{
				ComboBox cbMiddlewares = new ComboBox();
				this.UpdateComboBoxValidMiddlewares(ref cbMiddlewares);
				cbMiddlewares.Location = new Point(120, Controls.Count * 20 + 10);
				cbMiddlewares.Width = 200;
				cbMiddlewares.Name = name;
				cbMiddlewares.Tag = type;
				// The list is rebuilt on every click so it reflects the current known middlewares.
				cbMiddlewares.Click += new System.EventHandler(this.comboBoxValidMiddlewares_Click);
				Controls.Add(cbMiddlewares);
			}
			else
			{
				TextBox textbox = new TextBox();
				ToolTip tipText = new ToolTip();
				tipText.AutomaticDelay = 500;
				tipText.InitialDelay = 100;
				tipText.ReshowDelay = 200;
				tipText.ShowAlways = true;

				tipText.SetToolTip(textbox, type.ToString());
				textbox.Location = new Point(120, Controls.Count * 20 + 10);
				textbox.Name = name;
				textbox.Tag = type;
				textbox.Width = 100;	// Adicionado para permitir campos com strings mais longas...
				Controls.Add(textbox);		}
			Controls.Add(novoLabel);			
		}

		//Evento associado ao botao cancel, e termina
		private void b_cancel_Click(object sender, EventArgs e)
		{
			// Cancel closes the form without calling SetParameters.
			Dispose();
		}

		private void comboBoxValidMiddlewares_Click(object sender, System.EventArgs e)
		{
			ComboBox cb = (ComboBox)sender;
			this.UpdateComboBoxValidMiddlewares(ref cb);
		}

		private void UpdateComboBoxValidMiddlewares(ref ComboBox comboMW)
		{
			comboMW.Items.Clear();
			foreach (string url in this.core.MWListManagement.KnownMiddlewaresList)
				comboMW.Items.Add(url);
			// Preselects the current middleware address; if it is not in the list, IndexOf gives
			// -1 and nothing is selected.
			comboMW.SelectedIndex = comboMW.Items.IndexOf(this.core.getMiddlewareUrl());
		}
		#endregion
	}

    /// <summary>
    /// Receives one value per declared parameter in declaration order, with by-reference slots left
    /// null.
    /// </summary>
    public interface IParentParameter
    {
		void SetParameters(object[] args);
    }
}
