using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PRISMA.Tests
{
	/// <summary>
	/// Drives the forms' own private handlers, pumps the test thread's messages and answers the
	/// modal dialogs that the handlers open (message boxes, ParametersForm, the file dialog).
	/// </summary>
	static class Forms
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public static FieldInfo FieldOf(Type type, string name)
		{
			for (; type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
				if (field != null)
					return field;
			}
			throw new MissingFieldException(name);
		}

		public static T Field<T>(object o, string name)
		{
			return (T)FieldOf(o.GetType(), name).GetValue(o);
		}

		/// <summary>Clicks a label's context menu entry as if the menu had been opened on it.</summary>
		public static void ClickMenu(Label label, int item, object form, string handler)
		{
			FieldOf(typeof(ContextMenu), "src_control").SetValue(label.ContextMenu, label);
			Click(form, handler, label.ContextMenu.MenuItems[item]);
		}

		public static void Click(object o, string handler, object sender = null)
		{
			Type type = o.GetType();
			while (type.GetMethod(handler, Any | BindingFlags.DeclaredOnly) == null)
				type = type.BaseType;
			try { type.GetMethod(handler, Any | BindingFlags.DeclaredOnly).Invoke(o, new object[] { sender, EventArgs.Empty }); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		public static void WaitUntil(Func<bool> done, string what)
		{
			for (int i = 0; i < 100 && !done(); i++)
			{
				Application.DoEvents();
				Thread.Sleep(100);
			}
			Assert.True(done(), what);
		}

		static readonly System.Collections.ArrayList waiting = new System.Collections.ArrayList();

		/// <summary>Forgets the dialogs that were awaited and did not open.</summary>
		public static void Reset()
		{
			foreach (System.Windows.Forms.Timer timer in waiting)
				timer.Dispose();
			waiting.Clear();
		}

		/// <summary>Once a visible form matching the predicate opens, act on it (on this thread).</summary>
		public static void OnDialog(Func<Form, bool> match, Action<Form> act)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			waiting.Add(timer);
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
					if (f.Visible && match(f))
					{
						timer.Stop();
						act(f);
						return;
					}
			};
			timer.Start();
		}

		/// <summary>Closes the next message box, keeping its text in the returned holder.</summary>
		public static string[] OnMessageBox()
		{
			string[] text = new string[1];
			OnDialog(f => f.GetType().Name == "MessageBoxForm", f =>
			{
				text[0] = Field<string>(f, "msgbox_text");
				f.Close();
			});
			return text;
		}

		/// <summary>Fills ParametersForm's fields in order and presses Execute, then Cancel if the values were refused.</summary>
		public static void OnParameters(params string[] values)
		{
			OnDialog(f => f is ParametersForm, f =>
			{
				int i = 0;
				foreach (Control c in f.Controls)
					if (c is TextBox)
						c.Text = values[i++];
				Click(f, "b_params_Click");
				if (f.DialogResult != DialogResult.OK)
					Click(f, "b_cancel_Click");
			});
		}
	}
}
