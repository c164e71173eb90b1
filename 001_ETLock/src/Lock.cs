/*
 * Wraps a native token library through P/Invoke so callers can count matching tokens, open and
 * PIN-verify one, read its data area and close it. ET_Open stores the native handle in the shared
 * field, and ET_Read and ET_Close then use that handle, so ET_Open must succeed first. Failures
 * come back as strings holding the native error code, not as exceptions.
 */
namespace ETLock
{
    public class Lock
    {

        /// <summary>
        /// Native token handle filled in by et_OpenToken in ET_Open, and used by ET_Read and
        /// ET_Close.
        /// </summary>
        int hET299 = new int();

        [System.Runtime.InteropServices.DllImport("FT_ET299_API.dll")]
        private static extern int et_FindToken(ref byte pid, out int count);

        [System.Runtime.InteropServices.DllImport("FT_ET299_API.dll")]
        private static extern int et_OpenToken(out int handle, ref byte pid, int index);

        [System.Runtime.InteropServices.DllImport("FT_ET299_API.dll")]
        private static extern int et_Verify(int handle, int flag, ref byte pin);

        [System.Runtime.InteropServices.DllImport("FT_ET299_API.dll")]
        private static extern int et_CloseToken(int handle);

        [System.Runtime.InteropServices.DllImport("FT_ET299_API.dll")]
        private static extern int et_Read(int handle, short offset, int DataLen, ref byte buffer);

        [System.Runtime.InteropServices.DllImport("FT_ET299_API.dll")]
        private static extern int et_Write(int handle, short offset, int DataLen, ref byte buffer);

        [System.Runtime.InteropServices.DllImport("FT_ET299_API.dll")]
        private static extern int et_ResetPIN(int handle, ref char SOPIN);

        public int ET_Find()
        {
            string PID = "9FF6CF4F";
            byte[] pdwPID = new byte[8];
            int i;
            // Copies each of the first 8 characters into one byte, truncating to the low byte,
            // because the native call takes a byte buffer by reference to its first element.
            for (i = 0; i < 8; i++)
            {
                pdwPID[i] = (byte)PID[i];
            }
            int count = 0;
            et_FindToken(ref pdwPID[0], out count);
            // Only the count is returned, and the status code from et_FindToken is not checked.
            return count;
        }

        public string ET_Open()
        {
            string PID = "9FF6CF4F";
            string PIN = "USER_PIN_HERE_16";
            if (PID.Length < 8)
            {
                return "PID错误";
            }
            if (PIN.Length < 16)
            {
                return "PIN错误";
            }
            byte[] pdwPID = new byte[8];
            int i;
            for (i = 0; i < 8; i++)
            {
                pdwPID[i] = (byte)PID[i];
            }
            byte[] UserPIN = new byte[16];
            for (i = 0; i < 16; i++)
            {
                UserPIN[i] = (byte)PIN[i];
            }
            int count = new int();
            int error;

            error = et_FindToken(ref pdwPID[0], out count);
            if (error != 0)
            {
                return "et_FindToken ERROR: " + error.ToString();
            }
            // Writes the handle straight into the field, so a later ET_Read uses this opened
            // token.
            error = et_OpenToken(out hET299, ref pdwPID[0], 1);
            if (error != 0)
            {
                return "et_OpenToken ERROR: " + error.ToString();
            }
            error = et_Verify(hET299, 0, ref UserPIN[0]);
            if (error != 0)
            {
                // Closes the token that was just opened so a failed PIN check does not leave it
                // open.
                et_CloseToken(hET299);
                return "et_Verify ERROR: " + error.ToString();
            }
            // Success is the literal string "True", so callers must compare against that text.
            return "True";
        }

        public void ET_Close()
        {
            et_CloseToken(hET299);
        }

        public string ET_Read()
        {
            byte[] read = new byte[256];
            int error;
            // Reads 256 bytes from offset 0, with the native code writing into the array through a
            // reference to its first element.
            error = et_Read(hET299, 0, 256, ref read[0]);
            if (error != 0)
            {
                return "et_Read ERROR: " + error.ToString();
            }
            string result = "";
            int i = 0;
            // Stops at the first zero byte, or after all 256 bytes, and maps each byte straight to
            // a char.
            while (i < read.Length && read[i] != 0)
            {
                result += (char)read[i];
                i += 1;
            }
            return result;
        }
    }
}
