/*
 * Hosts a panel that reads the Video Identification Codes from the emulated EDID into a text box,
 * writes edited codes back, and drives the hot plug line. The constructor builds the designer
 * layout first, then adds two radio buttons for hot plug on and off. It also subscribes to the
 * connection events of the engine kept in the static EdidControl.m_EdidEngineRef, creating that
 * engine if none exists yet. Connection changes enable or disable all four buttons together. Hot
 * plug clicks call the Cypress device and, on success, ask the emulator to refresh its controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace EDIDEmulator
{
    public partial class Set_Get_VIC_Control : UserControl
    {
        /// <summary>
        /// Each instance of this control has its own two buttons.
        /// </summary>
        RadioButton btnHotPlugOn;
        RadioButton btnHotPlugOff;
        /// <summary>
        /// Device handle copied from the owning EdidControl at construction; both hot plug methods
        /// call it directly.
        /// </summary>
        private CypressFx3 m_RefCypress;
        private EdidControl m_EDIDControlRef;
        /// <summary>
        /// True after a successful hot plug on click, false after a successful off click;
        /// SetHotPlugOn also stores false when its device call fails.
        /// </summary>
        private bool m_HotPlugSet;
        public Set_Get_VIC_Control(EdidControl edidControlRef)
        {
            m_EDIDControlRef = edidControlRef;
            m_RefCypress = edidControlRef.m_CypressFx3;
            // CreateStaticButtons uses tabHotPlug and the two VIC buttons, so it must run after
            // InitializeComponent has created them.
            InitializeComponent();
            CreateStaticButtons();
        }

        private void CreateStaticButtons()
        {
            try
            {
                btnHotPlugOn = new System.Windows.Forms.RadioButton();
                btnHotPlugOff = new System.Windows.Forms.RadioButton();

                // On is placed first, Off then takes cell (0,0), and the last Add below gives On
                // cell (0,1), so Off sits above On.
                tabHotPlug.Controls.Add(btnHotPlugOn, 0, 0);
                btnHotPlugOff.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                btnHotPlugOff.Dock = System.Windows.Forms.DockStyle.Fill;
                btnHotPlugOff.Enabled = true;
                btnHotPlugOff.Location = new System.Drawing.Point(3, 3);
                btnHotPlugOff.Name = "btnHotPlugOff";
                btnHotPlugOff.TabIndex = 9;
                btnHotPlugOff.Text = "Hot Plug Off";
                btnHotPlugOff.Click += new EventHandler(btnHotPlugOff_Click);  
                tabHotPlug.Controls.Add(btnHotPlugOff, 0, 0);

                btnHotPlugOn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                btnHotPlugOn.Dock = System.Windows.Forms.DockStyle.Fill;
                btnHotPlugOn.Enabled = true;
                btnHotPlugOn.Location = new System.Drawing.Point(3, 3);
                btnHotPlugOn.Name = "btnHotPlugOn";
                btnHotPlugOn.TabIndex = 8;
                btnHotPlugOn.Text = "Hot Plug On";
                btnHotPlugOn.Click += new System.EventHandler(this.btnHotPlugOn_Click);


                tabHotPlug.Controls.Add(btnHotPlugOn, 0, 1);

                // The starting radio selection comes from the device's hot plug value only while
                // connected; otherwise all four buttons start disabled until a Connected event
                // arrives.
                if (EdidControl.ConnectStatus)
                {
                    if (m_EDIDControlRef.GetHotPlugValue())
                    {
                        btnHotPlugOn.Checked = true;
                    }
                    else
                    {
                        btnHotPlugOff.Checked = true;
                    }
                }
                else
                {
                    btnGetVIC.Enabled = false;
                    btnSetVIC.Enabled = false;
                    btnHotPlugOn.Enabled = false;
                    btnHotPlugOff.Enabled = false;
                }

                // The engine lives in a static field, so only the first control created makes it;
                // later instances reuse it and add their own handler, which Dispose removes.
                if (EdidControl.m_EdidEngineRef == null)
                {
                    EdidControl.m_EdidEngineRef = new EDIDEngine(m_EDIDControlRef);
                }

                EdidControl.m_EdidEngineRef.OnConnectionStatusChange += new EventHandler<ConnenctionStatusEventArg>(m_EdidEngineRef_OnConnectionStatusChange);
            }
            catch (Exception e)
            {
                // Any exception is only logged, so the steps after the failing one, including the
                // event subscription, do not run.
                ModuleHelper.DebugLoggerWrite("CreateStaticButtons() in Set_Get_VIC_Control :" + e.ToString());
            }

        }

        void m_EdidEngineRef_OnConnectionStatusChange(object sender, ConnenctionStatusEventArg e)
        {
            try
            {
                
                    // Every status other than Connected disables the controls.
                    if (e.ConnectionStatus == EDIDConnectionStatus.Connected)
                    {
                        btnGetVIC.Enabled = true;
                        btnSetVIC.Enabled = true;
                        btnHotPlugOn.Enabled = true;
                        btnHotPlugOff.Enabled = true;
                    }
                    else
                    {
                        btnGetVIC.Enabled = false;
                        btnSetVIC.Enabled = false;
                        btnHotPlugOn.Enabled = false;
                        btnHotPlugOff.Enabled = false;
                        
                    }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("m_EdidEngineRef_OnConnectionStatusChange() : " + ex.ToString());
            }
        
        }

        private void btnHotPlugOff_Click(object sender, EventArgs e)
        {
            // The flag and the refresh change only when the device call reports success.
            if (SetHotPlugOFF())
            {
                 m_HotPlugSet= false;
                 m_EDIDControlRef.m_EDIDEmulatorRef.RefreshControls();
            }
        }


        public bool SetHotPlugOFF()
        {
            return m_RefCypress.SetHPDOFF(200);
        }

        public bool SetHotPlugOn()
        {
            bool result = false;
            // The flag takes the device result directly, so a failed call sets it to false.
            result = m_RefCypress.SetHPDOn(10);
            m_HotPlugSet = result;
            return result;
        }

        private void btnHotPlugOn_Click(object sender, EventArgs e)
        {
            if (SetHotPlugOn())
            {
                m_HotPlugSet = true;
                m_EDIDControlRef.m_EDIDEmulatorRef.RefreshControls();
            }
        }

        private void btnGetVIC_Click(object sender, EventArgs e)
        {
            try
            {
                
                // ReadEDID runs before GetSupportedVIC so the codes come from the EDID just read.
                m_EDIDControlRef.ReadEDID();
                TxtBoxGetVIC.Text = "";
                byte[] SupportedVIC = m_EDIDControlRef.GetSupportedVIC();
                string returnString = "";
                // Codes are joined with " ," and no separator after the last, so {16, 4, 31} gives
                // "16 ,4 ,31"; an empty array leaves the box empty.
                for (int i = 0; i < SupportedVIC.Count(); i++)
                {
                    if (i == SupportedVIC.Count() - 1)
                    {
                        returnString = returnString + SupportedVIC[i].ToString();
                    }
                    else
                    {
                        returnString = returnString + SupportedVIC[i].ToString() + " ,";
                    }
                }
                TxtBoxGetVIC.Text = returnString;
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("btnGetVIC_Click() in Set_Get_VIC_Control :" + ex.ToString());
            }
        }

        private void btnSetVIC_Click(object sender, EventArgs e)
        {
            try
            {
                // Newlines become commas, so codes may be separated by either.
                String str = TxtBoxGetVIC.Text;
                str = str.Replace('\n', ',');
                String restr = "";
                bool retVal;
                byte voutVal = 0;
                int i;
                int j = 0;
                String returnValue = "";

                if (!string.IsNullOrEmpty(TxtBoxGetVIC.Text))
                {
                    // The first pass only counts separators to size the array: "16 ,4 ,31" has 2
                    // commas, giving 3 slots.
                    for (i = 0; i < str.Length; i++)
                    {
                        if (str[i] == ',')
                        {
                            j = j + 1;
                            restr = "";
                        }
                        else
                        {
                            restr = restr + str[i].ToString();
                        }
                    }
                    byte[] VIC = new byte[j + 1];
                    j = 0;
                    str = TxtBoxGetVIC.Text;
                    str = str.Replace('\n', ',');
                    restr = "";
                    // The second pass parses each token into the next slot; a token that fails to
                    // parse (empty, above 255, not a number) is stored as 0 because TryParse
                    // outputs 0 on failure. Byte.TryParse accepts the trailing space in "16 ", so
                    // text produced by the Get button parses back to the same codes.
                    for (i = 0; i < str.Length; i++)
                    {
                        if (str[i] == ',')
                        {
                            Byte.TryParse(restr, out voutVal);
                            VIC[j] = voutVal;
                            restr = "";
                            j = j + 1;
                        }
                        else
                        {
                            restr = restr + str[i].ToString();
                            // The last token has no comma after it, so it is stored when the final
                            // character is reached; a trailing comma instead leaves the last slot
                            // at its default 0.
                            if (i == str.Length - 1)
                            {
                                Byte.TryParse(restr, out voutVal);
                                VIC[j] = voutVal;
                                restr = "";
                            }
                        }
                    }
                    // The codes go to the shared engine; in SourceTestingMode they are also
                    // written into the EDID.
                    retVal = EdidControl.m_EdidEngineRef.SetVIC(VIC);
                    if (m_EDIDControlRef.m_AppMode == Mode.SourceTestingMode)
                    {
                        m_EDIDControlRef.WriteIntoEDID();
                    }
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("btnSetVIC_Click() in Set_Get_VIC_Control :" + ex.ToString());
            }
        }

    }
}
