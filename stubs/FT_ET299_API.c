/* Stand-in for FT_ET299_API.dll, the vendor library of the ET299 USB licence token, with only the
   functions that ETLock.Lock calls. It stands for a machine with no token attached: every call
   refuses, and nothing makes a token appear. */

#define ET_NO_TOKEN 1

int et_FindToken(unsigned char *pid, int *count)
{
    *count = 0;
    return ET_NO_TOKEN;
}

int et_OpenToken(int *handle, unsigned char *pid, int index)
{
    *handle = 0;
    return ET_NO_TOKEN;
}

int et_Verify(int handle, int flag, unsigned char *pin)
{
    return ET_NO_TOKEN;
}

int et_CloseToken(int handle)
{
    return ET_NO_TOKEN;
}

int et_Read(int handle, short offset, int length, unsigned char *buffer)
{
    return ET_NO_TOKEN;
}
