using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SylaDex.Tests
{
    /// <summary>
    /// Drives a screen as a user would, through its own handlers and fields (most are private).
    /// </summary>
    internal static class ScreenDriver
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Show<T>() where T : Form, new()
        {
            return Show(new T());
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A member of the object's class or of a class it derives from.</summary>
        private static M Member<M>(object o, Func<Type, M> find) where M : MemberInfo
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                M m = find(t);
                if (m != null) return m;
            }
            return null;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)Member(o, t => t.GetField(name, Members)).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return Member(o, t => t.GetMethod(name, Members)).Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            finally
            {
                Application.DoEvents();
            }
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, o, EventArgs.Empty);
        }

        public static void Set(object o, string control, string text)
        {
            Field<Control>(o, control).Text = text;
        }

        /// <summary>
        /// A product made in FrmProEdit as 产品管理 opens it, in a new category: its name, and a
        /// layer for each list of column/value pairs (what is not given, such as the colour, is
        /// left empty). Returns the layers as saved, each with its ProMainID and ProChildID.
        /// </summary>
        public static DataTable NewProduct(string name, params object[][] layers)
        {
            string type = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var sds = new SysDataService.SysDataService())
                sds.ExeSQL(string.Format("insert into TF_ProductType (ProTypeID, ProTypeCode, ProTypeName, ProTypeParentID) values ('{0}', '{0}', '{0}', '0')", type));
            using (var edit = Show(new FrmProEdit { strFlag = "AddPro", strProType = type }))
            {
                Set(edit, "txtProMainName", name);
                DataTable saved = Field<DataSet>(edit, "dsChild").Tables[0];
                foreach (object[] layer in layers)
                {
                    Click(edit, "btnAddLayer_Click");
                    for (int i = 0; i < layer.Length; i += 2) saved.Rows[saved.Rows.Count - 1][(string)layer[i]] = layer[i + 1];
                }
                Click(edit, "btnSave_Click");
                return saved;
            }
        }

        /// <summary>
        /// Points the main window's terminal server (ServerIP/ServerPort) at a free port of this
        /// machine and returns it (in the appSettings that DataServiceFixture leaves writable).
        /// </summary>
        public static int TerminalPort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ConfigurationManager.AppSettings["ServerIP"] = "127.0.0.1";
            ConfigurationManager.AppSettings["ServerPort"] = port.ToString();
            return port;
        }

        /// <summary>The cell of the view's grid in the row shown at that index, in the field's column.</summary>
        private static DataGridViewCell Cell(GridView view, int row, string field)
        {
            Application.DoEvents();
            DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().Single();
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Single(c => ((GridColumn)c.OwningColumn.Tag).FieldName == field);
        }

        /// <summary>Types the text into a cell of the view's grid as a user does: the cell made current, edited, left.</summary>
        public static void Type(GridView view, int row, string field, object text)
        {
            DataGridViewCell cell = Cell(view, row, field);
            cell.DataGridView.CurrentCell = cell;
            cell.DataGridView.BeginEdit(true);
            cell.DataGridView.EditingControl.Text = Convert.ToString(text);
            cell.DataGridView.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Clicks the button of a button cell of the view's grid.</summary>
        public static void ClickCell(GridView view, int row, string field)
        {
            DataGridViewCell cell = Cell(view, row, field);
            Call(cell.DataGridView, "OnCellContentClick", new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
        }

        /// <summary>The handle of the first row whose field shows the value, or -1.</summary>
        public static int Handle(GridView view, string field, string value)
        {
            for (int h = 0; h < view.RowCount; h++)
            {
                if (Convert.ToString(view.GetRowCellValue(h, field)) == value) return h;
            }
            return -1;
        }
    }

    /// <summary>
    /// While it lives, answers every message box with one result and records its text.
    /// </summary>
    internal sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public readonly List<string> Captions = new List<string>();
        private readonly Timer closer = new Timer { Interval = 50 };

        public MessageBoxes(DialogResult answer = DialogResult.Yes)
        {
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // Mono's message box draws its text (field msgbox_text) rather than showing it in a control.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Texts.Add(text != null ? (string)text.GetValue(f) : string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                        Captions.Add(f.Text);
                        f.DialogResult = answer;
                    }
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Stop();
        }
    }

    /// <summary>
    /// While it lives, works each form of type T (that matches) once, as soon as it shows: a
    /// dialog a handler shows modally, its caller waiting in ShowDialog. The action fills the
    /// form in and closes it; one that fails, or leaves the form open, closes it, and the error
    /// is thrown at Dispose, on the test's thread.
    /// </summary>
    internal sealed class OnDialog<T> : IDisposable where T : Form
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private Exception error;

        public OnDialog(Action<T> act) : this(f => true, act)
        {
        }

        public OnDialog(Func<T, bool> match, Action<T> act)
        {
            timer.Tick += (s, e) =>
            {
                foreach (T f in Application.OpenForms.OfType<T>().ToArray())
                {
                    if (!f.Visible || !match(f) || !seen.Add(f)) continue;
                    try
                    {
                        act(f);
                        if (!f.IsDisposed && f.Visible && f.DialogResult == DialogResult.None) throw new InvalidOperationException(f.Name + " stayed open");
                    }
                    catch (Exception ex)
                    {
                        error = error ?? ex;
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>How many forms it has worked.</summary>
        public int Count { get { return seen.Count; } }

        public bool Done { get { return Count > 0; } }

        public void Dispose()
        {
            timer.Stop();
            if (error != null) throw new InvalidOperationException("in the dialog: " + error.Message, error);
        }
    }
}
