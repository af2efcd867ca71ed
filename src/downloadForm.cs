/*
 * Shows a small progress bar with a percentage drawn on top, and closes itself once the static
 * flag opEnd becomes true. The constructor starts a thread that polls opEnd every 100 ms and then
 * marshals Close onto the UI thread. Meanwhile, FormClosing cancels any close attempted while
 * opEnd is still false. ustawProgres may be called from any thread, because it marshals itself
 * onto the bar's thread before setting the value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA {
  public class downloadForm:Form {
    delegate void ustawCloseDelegate();
    delegate void ustawProgresDelegate(int value);
    public static bool opEnd;
    Graphics gr;
    Font czcionka;
    System.ComponentModel.IContainer components = null;
    mProgressBar progres;
    public downloadForm() {
      InitializeComponent();
      AutoScaleDimensions=new SizeF(96F,96F);
      AutoScaleMode=AutoScaleMode.Dpi;
      progres.BackColor=constants.dBackColor;
      gr=progres.CreateGraphics();
      czcionka=new Font("Times New Roman",16,FontStyle.Bold,GraphicsUnit.Pixel);
      new System.Threading.Thread(chkEnd).Start();
    }
    void chkEnd() {
      while(!opEnd) {System.Threading.Thread.Sleep(100);}
      ustawCloseDel();
    }
    void ustawCloseDel() {
      if(InvokeRequired) {
        ustawCloseDelegate d=new ustawCloseDelegate(ustawCloseDel);
        Invoke(d);
        return;
      }
      Close();
    }
    void ustawProgresDel(int value) {
      if(progres.InvokeRequired) {
        ustawProgresDelegate d=new ustawProgresDelegate(ustawProgresDel);
        progres.Invoke(d,new object[] { value });
        return;
      }
      progres.Value=value;
    }
    public void ustawProgres(int v) {
      if(progres.InvokeRequired) {
        progres.Invoke(new ustawProgresDelegate(ustawProgres),new object[] { v });
        return;
      }
      ustawProgresDel(v);
      // The percentage is taken of the bar's Maximum, so a value of 30 with Maximum 120 gives 25%.
      // The text is drawn centered straight onto the bar's graphics, 2 pixels above the middle.
      int i=100*v/progres.Maximum;
      string s=i.ToString()+"%";
      gr.DrawString(s,czcionka,Brushes.Red,new PointF(progres.Width/2-gr.MeasureString(s,czcionka).Width/2,progres.Height/2-gr.MeasureString(s,czcionka).Height/2-2));
    }
    void downloadForm_Activated(object sender,EventArgs e) {
      // Redraws the percentage for the current value whenever the window is activated.
      ustawProgres(progres.Value);
    }
    void downloadForm_FormClosing(object sender,FormClosingEventArgs e) {
      e.Cancel=!opEnd;
    }
    void downloadForm_Load(object sender,EventArgs e) {
      ustawProgres(0);
    }
    protected override void Dispose(bool disposing) {
      if(disposing&&(components!=null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    void InitializeComponent() {
      progres=new mProgressBar();
      SuspendLayout();
      progres.BackColor=Color.White;
      progres.Dock=DockStyle.Fill;
      progres.ForeColor=Color.Lime;
      progres.Location=new Point(0,0);
      progres.Name="progres";
      progres.Size=new Size(261,31);
      progres.Step=1;
      progres.Style=ProgressBarStyle.Continuous;
      progres.TabIndex=0;
      progres.UseWaitCursor=true;
      AutoScaleMode=AutoScaleMode.None;
      AutoSize=true;
      ClientSize=new Size(261,31);
      ControlBox=false;
      Controls.Add(progres);
      DoubleBuffered=true;
      FormBorderStyle=FormBorderStyle.FixedSingle;
      Name="downloadForm";
      ShowIcon=false;
      ShowInTaskbar=false;
      StartPosition=FormStartPosition.CenterParent;
      UseWaitCursor=true;
      Activated+=new EventHandler(downloadForm_Activated);
      FormClosing+=new FormClosingEventHandler(downloadForm_FormClosing);
      Load+=new EventHandler(downloadForm_Load);
      ResumeLayout(false);
    }
  }
}
