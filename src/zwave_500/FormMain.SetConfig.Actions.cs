/*
 * Event handlers for a configuration tab send settings to the device through
 * FormMain.applicationLayer and show the results on the form reached through
 * FormMainManager.Instance.FormMain. Reading the configuration returns a byte array that phrase
 * walks as tagged records and copies into check boxes, labels and a key text box. The two EEPROM
 * handlers first ask the device for its memory capacity, size a buffer from it, then move data in
 * 64-byte chunks with a 50 ms pause, a single retry per chunk and a progress bar. EnableControls
 * disables the main buttons for the length of a transfer. The static reverting flag is shared by
 * the two CheckedChanged handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;


namespace zwave_500
{
    /// <summary>
    /// Almost all handlers are static and reach the form and the device through static entry
    /// points, so the class holds no per-instance state.
    /// </summary>
    public class SetConfigActions
    {
        #region Data
        /// <summary>
        /// Cast from byte 1 of the Get_NVM_Manufacture reply; a byte outside these members still
        /// casts without error.
        /// </summary>
        public  enum NVM_MANUFACTURER_ID:byte
        {
            NVM_MANUFACTURER = 0x20,
            NVM_MANUFACTURER_UNKNOWN = 0xff
        }
        /// <summary>
        /// Cast from byte 2 of the Get_NVM_Manufacture reply.
        /// </summary>
        public enum MemoryType : byte
        {
            FLASH = 0x80,
            EEPROM = 0xFF
        }
        /// <summary>
        /// Capacity codes from byte 3 of the reply; the EEPROM handlers map 10, 16, 17, 18 and 19
        /// to 16, 32, 128, 256 and 512 KB buffers and use 128 KB for any other code.
        /// </summary>
        public enum MemoryCapacity : byte
        {
            NVM_16KB = 10,
            NVM_32KB = 16,
            NVM_128KB = 17,
            NVM_256KB = 18,
            NVM_512KB = 19
        }

        /// <summary>
        /// Filled from reply bytes 1 to 3 in both EEPROM handlers, though the buffer size is chosen
        /// by switching on data[3] directly.
        /// </summary>
        public struct NVM_TYPE
        {
            public NVM_MANUFACTURER_ID manufacturerID;
            public MemoryType memoryType;
            public MemoryCapacity memoryCapacity;
        }
        /// <summary>
        /// Set while a CheckedChanged handler puts its box back after a failed device call.
        /// </summary>
        private static bool reverting;
        #endregion
        #region function
        /// <summary>
        /// Initializes a new instance of the <see cref="SetConfigActions"/> class.
        /// </summary>
        public SetConfigActions()
        {
            
        }
        /// <summary>
        /// Called when [form closing].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        public void OnFormClosing(Object sender, FormClosingEventArgs e)
        {
            
            // Cancelling the event keeps the form open whenever this handler is attached to
            // FormClosing.
            e.Cancel = true;
            
            
        }
        /// <summary>
        /// Called when [form load].
        /// </summary>
        /// <param name="sener">The sener.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void OnFormLoad(Object sener, EventArgs e)
        {

        }
        /// <summary>
        /// Called when [check enable config checked changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnCheckEnableConfigCheckedChanged(Object sender, EventArgs e)
        {
            // True only while this handler or the LED handler is putting a box back, so the
            // restored value is not sent to the device.
            if (reverting)
            {
                return;
            }
            var chk = (CheckBox)sender;
            // CheckedChanged is raised after the box has changed, so the state before the click is
            // the negation of the current one.
            var previousState = !chk.Checked;
            try
            {
                FormMain.applicationLayer.Set_Config_Enable(chk.Checked);
                // The settings group is disabled while config enable is checked and enabled when
                // it is cleared; this runs only if the device call did not throw.
                FormMainManager.Instance.FormMain.GroupSetting.Enabled = !chk.Checked;
            }
            catch (Exception ex)
            {
                // Any exception from the device call ends up here, and only a fixed message is
                // shown.
                MessageBox.Show("Set Config Enable Error", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Setting Checked here raises CheckedChanged again. reverting keeps this handler
                // from sending the restored state, so a call that keeps failing is not repeated.
                reverting = true;
                chk.Checked = previousState;
                // Cleared right after the assignment so that later clicks by the user reach the
                // device again.
                reverting = false;
                return;

            }
        }

        /// <summary>
        /// Called when [check led on off checked changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnCheckLedOnOffCheckedChanged(Object sender, EventArgs e)
        {
            if (reverting)
            {
                return;
            }
            var chk = (CheckBox)sender;
            var previousState = !chk.Checked;
            try
            {
                // Only the device is updated here; no other control depends on the LED state.
                FormMain.applicationLayer.Set_Config_LedOnOff(chk.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Set Led  Failure", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Assigning Checked re-enters the CheckedChanged handler, which returns at once
                // while reverting is set.
                reverting = true;
                chk.Checked = previousState;
                reverting = false;
                return;
            }

        }
        /// <summary>
        /// Called when [check led on off click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnCheckLedOnOFFClick(Object sender, EventArgs e)
        {
            // With AutoCheck on, the box has already toggled when Click is raised, so the earlier
            // state is again the negation.
            var chk = (CheckBox)sender;
            var previousState = !chk.Checked;
            try
            {
                FormMain.applicationLayer.Set_Config_LedOnOff(chk.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Set Led  Failure", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Setting Checked raises CheckedChanged rather than Click, so this handler is not
                // re-entered by its own restore.
                chk.Checked = previousState;
                return;
            }
        }

        /// <summary>
        /// Called when [check cecurity enable checked changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnCheckCecurityEnableCheckedChanged(Object sender, EventArgs e)
        {
            // Sends nothing to the device for either state; CheckBox_Config_Security is only set
            // from the read-back configuration in phrase.
            if (sender is CheckBox)
            {
            }
           
        }


        /// <summary>
        /// Called when [button write eeprom click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnButtonWriteEepromClick(Object sender, EventArgs e)
        {
            var OF_dialog = new OpenFileDialog();
            SetConfigActions.NVM_TYPE NVM = default(SetConfigActions.NVM_TYPE);
            OF_dialog.Filter = "*.bin|*.bin";
            // FileName is preset to empty so that a cancelled dialog leaves it empty and the check
            // below returns; the ShowDialog result itself is not examined.
            OF_dialog.FileName = "";
            OF_dialog.ShowDialog();
            // Controls are disabled before any device call, and each early return below re-enables
            // them.
            EnableControls(false);
            string InPut_Path = OF_dialog.FileName;
            if (string.IsNullOrEmpty(InPut_Path))
            {
                EnableControls(true);
                return;
            }
            byte[] data = null;
            var WriteLength = 0;
            int Sentlength = 0;

            byte[] buffer = null;
            // Chunk length for each write; it is lowered to the remaining count for the last,
            // shorter chunk.
            var BUFER_SIZE = 64;
            try
            {
                // An exception here is swallowed and leaves data null, so a throw and a null reply
                // both lead to the same failure message.
                data = FormMain.applicationLayer.Get_NVM_Manufacture();
            }
            catch (Exception ex)
            {
            }
            if (data == null)
            {
                MessageBox.Show("Write Eeprom Failure", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableControls(true);
                return;
            }
            else
            {
                // The reply needs at least four bytes: byte 1 manufacturer, byte 2 memory type,
                // byte 3 capacity code; byte 0 is not read.
                NVM.manufacturerID = (NVM_MANUFACTURER_ID)data[1];
                NVM.memoryType = (MemoryType)data[2];
                NVM.memoryCapacity = (MemoryCapacity)data[3];
                // Example: code 18 gives a buffer of 256 * 1024 = 262,144 bytes, and an unlisted
                // code such as 12 gives 131,072.
                switch ((MemoryCapacity)data[3])
                {
                    case MemoryCapacity.NVM_16KB:
                        buffer = new byte[16 * 1024];
                        break;
                    case MemoryCapacity.NVM_32KB:
                        buffer = new byte[32 * 1024];
                        break;
                    case MemoryCapacity.NVM_128KB:
                        buffer = new byte[128 * 1024];
                        break;
                    case MemoryCapacity.NVM_256KB:
                        buffer = new byte[256 * 1024];
                        break;
                    case MemoryCapacity.NVM_512KB:
                        buffer = new byte[512 * 1024];
                        break;
                    default:
                        buffer = new byte[128 * 1024];
                        break;
                }
              
                data = null;
                // InPut_Path was already checked above, so this branch is always taken.
                if (!string.IsNullOrEmpty(InPut_Path))
                {
                    byte[] ReadBuffer;
                    try
                    {
                        ReadBuffer = File.ReadAllBytes(InPut_Path);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Write Eeprom Failure", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EnableControls(true);
                        return;
                    }
                    // The file is copied into a zero-filled buffer and truncated to capacity; a
                    // 40,000-byte file on a 32 KB part copies only its first 32,768 bytes.
                    if(ReadBuffer.Length>buffer.Length)
                        Array.Copy(ReadBuffer, 0, buffer, 0, buffer.Length);
                    else
                        Array.Copy(ReadBuffer, 0, buffer, 0, ReadBuffer.Length);
                    FormMainManager.Instance.FormMain.ProgressReadEeprom.Minimum = 0;
                    FormMainManager.Instance.FormMain.ProgressReadEeprom.Value = 0;
                    var subData = new byte[BUFER_SIZE];
                    // WriteLength is the smaller of the file length and the capacity, and the
                    // progress bar maximum follows it; an empty file gives 0, skips the loop and
                    // still shows the finish message.
                    if (ReadBuffer.Length > buffer.Length)
                    {
                        WriteLength = buffer.Length;
                        FormMainManager.Instance.FormMain.ProgressReadEeprom.Maximum = buffer.Length;
                    }
                    else
                    {
                        WriteLength = ReadBuffer.Length;
                        FormMainManager.Instance.FormMain.ProgressReadEeprom.Maximum = ReadBuffer.Length;
                    }
                    try
                    {
                        // Example with WriteLength 100: the first pass sends 64 bytes at offset 0;
                        // the second finds 36 left, copies them, lowers BUFER_SIZE to 36, sends at
                        // offset 64 and Sentlength reaches exactly 100.
                        while (Sentlength < WriteLength)
                        {
                            if (WriteLength - Sentlength >= BUFER_SIZE)
                            {
                                Array.Copy(buffer, Sentlength, subData, 0, BUFER_SIZE);
                                
                            }
                            else if ((WriteLength - Sentlength > 0) && (WriteLength - Sentlength < BUFER_SIZE))
                            {
                                // subData keeps its 64-byte length, so after a short copy its tail
                                // still holds bytes from the previous chunk; the ushort count
                                // passed with it is BUFER_SIZE.
                                Array.Copy(buffer, Sentlength, subData, 0, WriteLength - Sentlength);
                                BUFER_SIZE = WriteLength - Sentlength;
                            }
                            // Lets the window repaint and move the progress bar during this
                            // synchronous loop, while the disabled buttons cannot start another
                            // transfer.
                            Application.DoEvents();
                            try
                            {
                                
                                // The whole offset is passed. On the first pass Sentlength is 0 and
                                // BUFER_SIZE is 64.
                                FormMain.applicationLayer.NVM_ext_write_long_buffer(Sentlength, subData, (ushort)BUFER_SIZE);

                            }
                            catch (Exception ex1)
                            {
                                // The same chunk is retried once; if the retry throws too, the
                                // outer catch shows the failure and ends the write partway
                                // through.
                                FormMain.applicationLayer.NVM_ext_write_long_buffer(Sentlength, subData, (ushort)BUFER_SIZE);
                            }
                            // The bar shows the offset of the chunk just sent, so it ends one
                            // chunk short of its maximum.
                            FormMainManager.Instance.FormMain.ProgressReadEeprom.Value = Sentlength;
                            Sentlength += BUFER_SIZE;
                            // The pause adds up: a 128 KB image is 2,048 chunks, which means at
                            // least about 102 seconds of sleep alone.
                            Thread.Sleep(50);
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Write Eeprom Failure", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EnableControls(true);
                        return;
                    }

                    // Shown only after every chunk has gone out without a second failure.
                    MessageBox.Show("Eeprom Write Finish Restart Application and Replug Z-Stick ", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    EnableControls(true);
                }
            }
          
        }
        /// <summary>
        /// Called when [button read eeprom click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnButtonReadEepromClick(Object sender, EventArgs e)
        {
            // Unlike the write handler, controls are disabled before the dialog opens; a cancelled
            // dialog leaves FileName empty and re-enables them.
            EnableControls(false);
            int index = 0;
            int length = 0;
            byte[] data = null;
            byte[] buffer = null;
            int Datalength = 0;
            var OF_dialog = new SaveFileDialog();
            SetConfigActions.NVM_TYPE NVM = default(SetConfigActions.NVM_TYPE);
            OF_dialog.Filter = "*.bin|*.bin";
            OF_dialog.FileName = "";
            OF_dialog.ShowDialog();
            
            string OutPut_Path = OF_dialog.FileName;
            if (string.IsNullOrEmpty(OutPut_Path))
            {
                EnableControls(true);
                return;
            }

            try
            {
                // As in the write handler, a throw is swallowed and reported the same way as a
                // null reply.
                data = FormMain.applicationLayer.Get_NVM_Manufacture();
            }
            catch (Exception ex)
            {
            }
            if (data == null)
            {
                MessageBox.Show("Read Eeprom Error", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableControls(true);
                return;
            }
            else
            {
                NVM.manufacturerID = (NVM_MANUFACTURER_ID)data[1];
                NVM.memoryType = (MemoryType)data[2];
                NVM.memoryCapacity = (MemoryCapacity)data[3];
                // The whole capacity is read back whatever the device holds, so the file size
                // always equals the chosen buffer size.
                switch ((MemoryCapacity)data[3])
                {
                    case MemoryCapacity.NVM_16KB:
                        buffer = new byte[16 * 1024];
                        break;
                    case MemoryCapacity.NVM_32KB:
                        buffer = new byte[32 * 1024];
                        break;
                    case MemoryCapacity.NVM_128KB:
                        buffer = new byte[128 * 1024];
                        break;
                    case MemoryCapacity.NVM_256KB:
                        buffer = new byte[256 * 1024];
                        break;
                    case MemoryCapacity.NVM_512KB:
                        buffer = new byte[512 * 1024];
                        break;
                    default:
                        buffer = new byte[128 * 1024];
                        break;
                }
                data = null;
                if (!string.IsNullOrEmpty(OutPut_Path))
                {
                    #region ReadEeprom
                    FormMainManager.Instance.FormMain.ProgressReadEeprom.Minimum = 0;
                    FormMainManager.Instance.FormMain.ProgressReadEeprom.Maximum = buffer.Length;
                    FormMainManager.Instance.FormMain.ProgressReadEeprom.Value = 0;
                    byte[] readBuffer = null;
                    try
                    {
                        // Each request asks for 0x40 = 64 bytes; every listed capacity is a
                        // multiple of 64, so a 16 KB part takes 256 requests.
                        length = 0x40;
                        Datalength = buffer.Length;
                        while (index < Datalength)
                        {
                            Application.DoEvents();
                            try
                            {
                                readBuffer = FormMain.applicationLayer.NVM_ext_read_long_buffer(index, (ushort)length);
                            }
                            catch (Exception ex1)
                            {
                                // A single retry at the same offset; a second exception goes to
                                // the outer catch, which stops the read and writes no file.
                                readBuffer = FormMain.applicationLayer.NVM_ext_read_long_buffer(index, (ushort)length);
                            }
                            FormMainManager.Instance.FormMain.ProgressReadEeprom.Value = index;
                            // Copies however many bytes came back to offset index, while index
                            // still advances by 64, so a short reply leaves zeros in the buffer
                            // and a long reply at the end of the buffer throws.
                            Array.Copy(readBuffer, 0, buffer, index, readBuffer.Length);
                            index += length;
                            Thread.Sleep(50);
                            readBuffer = null;
                        }
                        // After the loop the bar is moved to its maximum, because inside the loop
                        // it showed only the start offset of each request.
                        FormMainManager.Instance.FormMain.ProgressReadEeprom.Value = FormMainManager.Instance.FormMain.ProgressReadEeprom.Maximum;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Read Eeprom Error", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EnableControls(true);
                        return;
                    }
                    #endregion
                }
                else
                {
                    EnableControls(true);
                    return;
                }

                try
                {
                    // Writes the complete buffer, replacing any existing file at that path.
                    File.WriteAllBytes(OutPut_Path, buffer);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Read Eeprom Error", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    EnableControls(true);
                    return;
                }
                MessageBox.Show("Eeprom Read Finish", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                EnableControls(true);
            }
        }
        /// <summary>
        /// Called when [button read config click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnButtonReadConfigClick(Object sender, EventArgs e)
        {
            try
            {
                var Data = FormMain.applicationLayer.Read_Config_All();
                // Parsing runs inside the same try, so an index error on a short or malformed
                // reply also shows the read error.
                phrase(Data);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Read Config Error", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Called when [button setting security key click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnButtonSettingSecurityKeyClick(Object sender, EventArgs e)
        {
            // The key is typed as 16 hex bytes separated by single spaces; two tokens such as "01
            // 02", or a double space that adds an empty token, fail the count or the conversion
            // and show Invalid Key.
            var azText = FormMainManager.Instance.FormMain.TextBox_SetSecrityKey.Text.Trim();
            string[] ssAry = azText.Split(' ');
            byte[] key = new byte[ssAry.Length];
          if (key.Length != 16)
          {
              MessageBox.Show("Invalid Key"); return;
          }
            try
            {
                for (var i = 0; i < 16; i++)
                {
                    // Convert.ToByte with base 16 throws on a token that is not hex, which makes
                    // the key invalid.
                    key[i] = Convert.ToByte(ssAry[i], 16);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invalid Key"); return;
            }
            // Stays 0 when the call throws, so a throw and a zero reply show the same error.
            var RetVal = (byte)0;
            try
            {
                RetVal = FormMain.applicationLayer.Set_Config_SecurityKey(key);
            }
            catch (Exception ex)
            {
            }
            // Only a reply of 1 copies the entered key into the read-back box; any other nonzero
            // value changes nothing.
            if (RetVal == 0)
            {
                MessageBox.Show("Set Config Security Key Error,Please Select Pridebex Z-Stick_G5 Port", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else if (RetVal == 1)
                FormMainManager.Instance.FormMain.TextBox_ReadSeecurity.Text = FormMainManager.Instance.FormMain.TextBox_SetSecrityKey.Text;
        }
        
        /// <summary>
        /// Called when [button set defaut click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnButtonSetDefautClick(Object sender, EventArgs e)
        {
            // The device is changed only on Yes.
            DialogResult dialogResult = MessageBox.Show("Are you sure set default value?","Warnnig",  MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if(dialogResult == DialogResult.Yes)
                {
                    try
                    {
                        FormMain.applicationLayer.Set_Config_Default();
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Set Config Default Failure", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                }             
             // The pause and the re-read run whether or not Yes was chosen; only a failed default
             // call returns before them.
             System.Threading.Thread.Sleep(1000);
             OnButtonReadConfigClick(null, null);
        }
        /// <summary>
        /// Called when [combox selected index changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnComboxSelectedIndexChanged(Object sender, EventArgs e)
        {
            
            try
            {
                // SelectedIndex 0 sends level 1; with no selection the index is -1 and level 0 is
                // sent.
                byte RetVal = FormMain.applicationLayer.Set_Config_PowerLevel((byte)((sender as ComboBox).SelectedIndex + 1));
                if (RetVal == 1)
                {
                    // The label changes only when the device replies 1, so it keeps showing the
                    // last confirmed level.
                    FormMainManager.Instance.FormMain.Label_PowerLevel.Text = ((sender as ComboBox).SelectedIndex + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Set Power Level  Failure", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }
        
        /// <summary>
        /// Called when [CHK use current key_ checked changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnChkUseCurrentKey_CheckedChanged(Object sender, EventArgs e)
        {
            // Checking the box enables the network-key box and SetNetKey and makes the key text
            // editable; clearing it does the reverse.
            FormMainManager.Instance.FormMain.CheckBox_UseNetWorkKey.Enabled = (sender as CheckBox).Checked;
            FormMainManager.Instance.FormMain.SetNetKey.Enabled = (sender as CheckBox).Checked;
            FormMainManager.Instance.FormMain.TextBox_SetSecrityKey.ReadOnly = !(sender as CheckBox).Checked;
        }
        /// <summary>
        /// Called when [use permanent checked changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnUsePermanentNKCheckedChanged(Object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// Called when [permanent nk text changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnPermanentNKTextChanged(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Froms the hex string.
        /// </summary>
        /// <param name="hex">The hex.</param>
        /// <returns></returns>
        public static byte[] FromHexString(string hex)
        {
            // Odd-length input starts at index -1 so its first single character becomes one byte:
            // "ABC" gives 0x0A then 0xBC, while "1F2E" gives 0x1F and 0x2E.
            var bytes = new List<byte>();
            int index = 0;
            if ((hex.Length % 2) != 0)
            {
                index = -1; 
            }          
            // A pair that fails to parse is skipped by the empty catch, so the result can be
            // shorter than half the input; an empty string gives an empty array.
            for (; index < hex.Length; index += 2)
            {
                try
                {
                    if (index == -1)
                    {
                        bytes.Add(byte.Parse(hex.Substring(0, 1), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                    else
                    {
                        // AllowHexSpecifier accepts hex digits only, so a pair such as "0x" fails
                        // and is skipped.
                        bytes.Add(byte.Parse(hex.Substring(index, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                }
                catch
                {
                }
            }
            return bytes.ToArray();
        }
        /// <summary>
        /// Called when [form show].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public static void OnFormShow(Object sender, EventArgs e)
        {
            // Reading the configuration on show fills the controls before the user changes
            // anything.
            OnButtonReadConfigClick(null, null);
        }
        public void SetCheck()
        {
            
        }
        #endregion
        #region private function
        /// <summary>
        /// Parses the configuration data and shows it on the form.
        /// </summary>
        /// <param name="data">The data.</param>
        private static void phrase(byte[] data)
        {
            var Crc8 = 0;
            var Value = 0;
            var Parsed = 0;
            var Counter = 1;
            // A null reply leaves every control unchanged.
            if (data != null)
            {
                // Parsed tracks the cursor after each record. The loop ends once the cursor
                // reaches data[0]. Example: data[0] = 7 with records 252 and 81 ends after the
                // second record, at Counter 7.
                while (Parsed < data[0])
                {
                    // Counter starts at 1 because data[0] holds the end bound; each plain record
                    // is a tag, a byte stored in Crc8, and a value byte.
                    switch (data[Counter])
                    {
                        case 252:
                            Counter += 1;
                            Crc8 = data[Counter++];
                            Value = data[Counter++];
                            Parsed = Counter;
                            // Any nonzero value checks the box; assigning a different value raises
                            // the box's CheckedChanged event.
                            FormMainManager.Instance.FormMain.CheckBox_Config_Enable.Checked = Convert.ToBoolean(Value);
                            break;
                        case 81:
                            Counter += 1;
                            Crc8 = data[Counter++];
                            Value = data[Counter++];
                            Parsed = Counter;
                            FormMainManager.Instance.FormMain.CheckBox_LedOnOff.Checked = Convert.ToBoolean(Value);
                            break;
                        case 220:
                            Counter += 1;
                            Crc8 = data[Counter++];
                            Value = data[Counter++];
                            Parsed = Counter;
                            // The power level is shown as the raw decimal value of the byte.
                            FormMainManager.Instance.FormMain.Label_PowerLevel.Text = Value.ToString();
                            break;
                        case 242:
                            Counter += 1;
                            Crc8 = data[Counter++];
                            Value = data[Counter++];
                            Parsed = Counter;
                            FormMainManager.Instance.FormMain.CheckBox_Config_Security.Checked = Convert.ToBoolean(Value);
                            break;
                        case 243:
                            Counter += 1;
                            Crc8 = data[Counter++];
                            // The key record holds 16 bytes after the tag and the Crc8 byte, so it
                            // spans 18 bytes in all.
                            int index = Counter;
                            // The box is cleared first, so each read shows the key once.
                            FormMainManager.Instance.FormMain.TextBox_ReadSeecurity.Text = "";
                            for (int i = 0; i < 16; i++)
                            {
                                // Each byte is written as two uppercase hex digits followed by a
                                // space, so 0x0A and 0xFF become "0A FF ".
                                FormMainManager.Instance.FormMain.TextBox_ReadSeecurity.Text += data[i + index].ToString("X2") + " ";
                                Counter += 1;
                            }
                            Parsed = Counter;
                            break;
                        default:
                            // An unknown tag ends the loop at once, and any records after it are
                            // not shown.
                            Parsed = data[0];
                            break;
                    }
                }
            }
            
        }
        /// <summary>
        /// Sets GroupSetting straight from en, so re-enabling after a transfer enables it whatever
        /// the config enable box shows.
        /// </summary>
        private static void EnableControls(bool en)
        {
            FormMainManager.Instance.FormMain.CheckBox_Config_Enable.Enabled = en;
            FormMainManager.Instance.FormMain.WriteEeprom.Enabled = en;
            FormMainManager.Instance.FormMain.ReadEeprom.Enabled = en;
            FormMainManager.Instance.FormMain.GroupSetting.Enabled = en;
            FormMainManager.Instance.FormMain.ReadSetting.Enabled = en;
        }
        #endregion
    }
}
