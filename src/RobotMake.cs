/*
 * Builds a window with one button per servo slot of a shared RobotInfo, laid out in columns of
 * sixteen, and opens a per-slot editor when a button is clicked. The constructor reads
 * SvoButtonAmount and SvoSid to create and colour the buttons. A click opens RobotMakeSub modally
 * for that slot index, then restyles the button from SvoOnOff and SvoSid once the editor closes.
 * Both forms work on the same RobotInfo instance, so edits made in the editor show up here. The
 * register button only closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Remo_Mortion_Editor
{
    public class RobotMake : Form
    {
        /// <summary>
        /// Slot count, fixed at construction; it sizes svoButton and the window width.
        /// </summary>
        private int amount;
        private sButton[] svoButton;
        private RobotInfo myRobotInfo;

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button49 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(96, 427);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(124, 23);
            this.button49.TabIndex = 49;
            this.button49.Text = "登録";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // RobotMake
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 462);
            this.Controls.Add(this.button49);
            this.Name = "RobotMake";
            this.Text = "ロボット構成";
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button49;
        public RobotMake(RobotInfo mRobotInfo)
        {
            InitializeComponent();
            
            myRobotInfo = mRobotInfo;

            amount = myRobotInfo.SvoButtonAmount;
            svoButton = new sButton[amount];

            // One 100-pixel column per sixteen slots, a partial column counted whole, plus margin,
            // e.g. 32 slots make (32+15)/16*100+30 = 230.
            this.Size = new Size((amount+15)/16*100+30,496);

            // i is the column, mIdx the row within that column, and sIdx the slot index.
            int i=0, mIdx=0, sIdx=0;
            while (sIdx < amount)
            {
                svoButton[sIdx] = new sButton();
                svoButton[sIdx].Size = new Size(100, 25);
                svoButton[sIdx].Location = new Point( i * 100 + 10, mIdx * 25 + 10);
                mIdx++;
                // Rows run 0 to 15, so the seventeenth slot (sIdx 16) wraps to column 1, row 0, at
                // (110, 10).
                if (mIdx > 15)
                {
                    mIdx = 0;
                    i++;
                }
                // A stored id of 1000 is drawn as a blank, flat slot, and any other id is shown as
                // "#id" in pink.
                if (myRobotInfo.SvoSid[sIdx] == 1000)
                {
                    svoButton[sIdx].Text = "";
                    svoButton[sIdx].FlatStyle = FlatStyle.Flat;
                    svoButton[sIdx].BackColor = Color.FromArgb(236, 233, 216);
                }
                else
                {
                    svoButton[sIdx].Text = "#" + myRobotInfo.SvoSid[sIdx].ToString();
                    svoButton[sIdx].FlatStyle = FlatStyle.Popup;
                    svoButton[sIdx].BackColor = Color.Pink;
                
                }
              
                // Id ties the button to its array index, which the click handler uses to index
                // SvoSid, SvoOnOff and svoButton.
                svoButton[sIdx].Id = sIdx;
                svoButton[sIdx].Click += new EventHandler(svoButton_Click);
                this.Controls.Add(svoButton[sIdx]);
                sIdx++;
            
            }


        }

        private void svoButton_Click(object sender, EventArgs e)
        {
            sButton tempButton = (sButton)sender;

            RobotMakeSub myRobotMakeSub = new RobotMakeSub(myRobotInfo, tempButton.Id);
      
            // ShowDialog blocks until the editor closes, so the RobotInfo values read below
            // already include its edits.
            myRobotMakeSub.ShowDialog();
            myRobotMakeSub.Dispose();
            // After editing, the style follows SvoOnOff: "ON" shows the id, and any other value
            // blanks the button.
            if (myRobotInfo.SvoOnOff[tempButton.Id] == "ON")
            {
                svoButton[tempButton.Id].FlatStyle = FlatStyle.Standard;
                svoButton[tempButton.Id].BackColor = Color.Pink;
                svoButton[tempButton.Id].Text = "#" + myRobotInfo.SvoSid[tempButton.Id].ToString();
            }
            else
            {
                svoButton[tempButton.Id].FlatStyle = FlatStyle.Flat;
                svoButton[tempButton.Id].BackColor = Color.FromArgb(236, 233, 216);
                svoButton[tempButton.Id].Text = "";
            }


        }

        private void button49_Click(object sender, EventArgs e)
        {
            Close();
        }

    }

    /// <summary>
    /// Button that stores its slot index in Id, plus Sta and Sid values.
    /// </summary>
    public class sButton : Button
    {

        private int id;
        private string sta;
        private int sid;
        public int Id
        {
            set
            {
                id = value;
            }
            get
            {
                return id;
            }
        }
        public string Sta
        {
            set
            {
                sta = value;
            }
            get
            {
                return sta;
            }
        }
        public int Sid
        {
            set
            {
                sid = value;
            }
            get
            {
                return sid;
            }
        }

    }
}
