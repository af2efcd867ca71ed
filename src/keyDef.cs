/*
 * Defines a keyboard key tile and an immutable key-state record. Each keyDef holds four KeyData
 * slots filled from a description list. Slot 0 captions the button, and slots 1 and 2 caption the
 * small corner labels when their scan code is positive. The setters change the captions and
 * colours, and setKeyData swaps a slot's data while keeping its description.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA {
	public struct KeyStateInfo {
		private Keys _key;
		private bool _isPressed;
		private bool _isToggled;
		
		public KeyStateInfo(Keys key, bool ispressed, bool istoggled) {
			_key = key;
			_isPressed = ispressed;
			_isToggled = istoggled;
		}
		
		/// <summary>
		/// Default means no key, not pressed and not toggled.
		/// </summary>
		public static KeyStateInfo Default {get{ return  new KeyStateInfo(Keys.None,false, false); }}
		public Keys Key {get { return _key; }}
		public bool IsPressed {get { return _isPressed; }}
		public bool IsToggled {get { return _isToggled; }}
	}

	public partial class keyDef : UserControl {
		private const int liczbaFunkcji = 4;
		private KeyData[] daneFunkcji = new KeyData[liczbaFunkcji];
		
		private System.Windows.Forms.Button button;
		private System.Windows.Forms.Label lewyNapis;
		private System.Windows.Forms.Label prawyNapis;
		private System.Windows.Forms.Label srodkowyNapis;
		
		/// <summary>
		/// When fList is null or has fewer than four entries, no slot is assigned and the captions
		/// keep their designer text. Entry 3 is stored but never shown.
		/// </summary>
		public keyDef(List<keyDescription> fList,bool isDouble=false) : base() {
			InitializeComponent();
			setMiddleText("");
			if(fList!=null && fList.Count>=liczbaFunkcji) {
				for(int i=0; i<liczbaFunkcji; i++) {
					daneFunkcji[i] = new KeyData();
					daneFunkcji[i].keyDesc=fList[i];
					if(i==0) {
						button.Text = daneFunkcji[0].keyDesc.functionName;
					} else if(i==1 ) {
						if(daneFunkcji[1].keyDesc.scanCode>0) setLeftText(daneFunkcji[1].keyDesc.functionName);
						else setLeftText("");
					} else if (i==2) {
						if(daneFunkcji[2].keyDesc.scanCode>0) setRightText(daneFunkcji[2].keyDesc.functionName);
						else setRightText("");
					}
				}
			}
			// A double-width tile is two widths minus 2 pixels, for example 80 becomes 158.
			if(isDouble) this.Width = this.Width*2-2;
		}
		
		public void setClick(EventHandler eh) {
			// Only the button's Tag points back to this keyDef, so a shared handler can recover
			// the tile from a button sender.
			button.Tag=this;
			button.Click+=eh;
			srodkowyNapis.Click +=eh;
		}
		
		public KeyData[] getKeyDef() { return daneFunkcji; }
		
		public void setKeyData(KeyData keyData, int index, bool saveKeyDescription=true) {
			// The old description is read before the overwrite, so it can be put back when
			// saveKeyDescription is true.
			keyDescription kd = daneFunkcji[index].keyDesc;
			daneFunkcji[index] = keyData;
			if(saveKeyDescription)
				daneFunkcji[index].keyDesc = kd;
		}
		
		public void setLeftText(string s) { lewyNapis.Text=s; }
		public void setRightText(string s) { prawyNapis.Text=s; }
		/// <summary>
		/// The label takes the button's background so the middle text blends into the tile.
		/// </summary>
		public void setMiddleText(string s) { srodkowyNapis.BackColor=button.BackColor; srodkowyNapis.Text=s; }
		
		public void setLeftColor(Color front, Color back) { lewyNapis.ForeColor=front; lewyNapis.BackColor=back; }
		public void setRightColor(Color front, Color back) { prawyNapis.ForeColor=front; prawyNapis.BackColor=back; }
		public void setMiddleColor(Color front, Color back) { srodkowyNapis.ForeColor=front; srodkowyNapis.BackColor=back; }
		
		public void setButtonText(string s) { button.Text=s; }
		
		/// <summary>
		/// With all set, every label gets white text on the new background. Otherwise only the
		/// button changes.
		/// </summary>
		public void setButtonColor(Color c, bool all=true) {
			button.BackColor=c; 
			if(all) {
				setLeftColor(Color.White, c);
				setRightColor(Color.White, c);
				setMiddleColor(Color.White, c);
			}
		}
		
		public Color getButtonBackColor() { return button.BackColor; }
		
		void button_Enter(object sender, EventArgs e) {
		}
		
		void button_Leave(object sender, EventArgs e) {
			this.BackColor=Color.Transparent;
		}
		
		/// <summary>
		/// This handler is wired to both the button's and the tile's Leave events, and marks the
		/// tile yellow.
		/// </summary>
		void keyDef_Leave(object sender, EventArgs e) {
			this.BackColor=Color.Yellow;
		}
		
		void button_MouseMove(object sender, MouseEventArgs e) {
		}
	}
}
