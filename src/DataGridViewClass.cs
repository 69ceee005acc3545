using System.ComponentModel;
using System.Windows.Forms;

namespace GetIconFromImage
{
	/// <summary>
	/// The icon list grid of GetIconFormImageForm.
	/// </summary>
	public class DataGridViewClass : DataGridView
	{
		/// <summary>
		/// InitializeComponent sets DataSource while the DataSet is still between BeginInit and
		/// EndInit, before its IconTable is added. The grid binds only once the DataSet is
		/// initialized, as the .NET grid does; Mono's grid would bind at once and throw.
		/// </summary>
		public override BindingContext BindingContext
		{
			get
			{
				ISupportInitializeNotification source = this.DataSource as ISupportInitializeNotification;
				return (source != null && !source.IsInitialized) ? null : base.BindingContext;
			}
		}
	}
}
