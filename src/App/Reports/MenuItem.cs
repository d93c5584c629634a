/*
 * Plain state holder for one menu entry: focus flag, id, optional UstMenuId, caption and kind,
 * each exposed by an unchecked get/set property.
 */
using System;
namespace App.Reports {
	internal class MenuItem {
		private bool focused;
		private int id;
		private System.Nullable<int> ustMenuId;
		private string caption;
		/// <summary>
		/// kind starts from a ResourceIds lookup cast to OptionKind, not from the enum's zero
		/// value.
		/// </summary>
		private OptionKind kind = (OptionKind)ResourceIds.GetValue(6692);
		public bool Focused {
			get {
				return focused;
			}
			set {
				focused = value;
			}
		}

		public int Id {
			get {
				return id;
			}
			set {
				id = value;
			}
		}

		public int? UstMenuId {
			get {
				return ustMenuId;
			}
			set {
				ustMenuId = value;
			}
		}

		public string Caption {
			get {
				return caption;
			}
			set {
				caption = value;
			}
		}

		public OptionKind Kind {
			get {
				return kind;
			}
			set {
				kind = value;
			}
		}
	}
}
