/*
 * Stand-in for the vendor's EvaluatorRJ45.dll and the keypad behind it, for machines that have
 * neither. It is built into libEvaluatorRJ45.so and simulates one evaluator, following the doc
 * comments of the imports in src/FrmMain.cs.
 *
 * The customer's key presses are taken in turn from the environment variable EVL_KEYS (such as
 * "5,3,-1"). Each thing the evaluator does is written as one line to standard error, or appended
 * to the file named by EVL_LOG.
 */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { RET_SUCCESS, RET_ERROR_UNKNOW, RET_PARAM_WRONG, RET_SERIAL_PORT_INITED, RET_SERIAL_PORT_ERROR, RET_HWND_ERROR };

static int hwnd, lastHwnd;
static int address = 1, star, state, key, answered;
static char keys[256];
static size_t keysTaken;

static void say(const char *format, ...)
{
    const char *path = getenv("EVL_LOG");
    FILE *log = path ? fopen(path, "a") : NULL;
    va_list args;
    va_start(args, format);
    vfprintf(log ? log : stderr, format, args);
    va_end(args);
    fputc('\n', log ? log : stderr);
    if (log) fclose(log);
}

/* The next press from EVL_KEYS, or 0 when none is left; a changed EVL_KEYS starts over. */
static int nextKey(void)
{
    const char *all = getenv("EVL_KEYS");
    if (!all) all = "";
    if (strncmp(all, keys, sizeof keys - 1) != 0)
    {
        strncpy(keys, all, sizeof keys - 1);
        keysTaken = 0;
    }
    if (keys[keysTaken] == '\0') return 0;
    char *end;
    int pressed = (int)strtol(keys + keysTaken, &end, 10);
    keysTaken = end - keys + (*end == ',');
    return pressed;
}

int EvlInit(const char *COM, unsigned int Baudrate, int *Hwnd)
{
    if (COM == NULL || COM[0] == '\0' || Baudrate == 0) return RET_PARAM_WRONG;
    if (hwnd != 0) return RET_SERIAL_PORT_INITED;
    *Hwnd = hwnd = ++lastHwnd;
    say("opened %s at %u baud", COM, Baudrate);
    return RET_SUCCESS;
}

int EvlUnInit(int Hwnd)
{
    if (hwnd == 0 || Hwnd != hwnd) return RET_HWND_ERROR;
    hwnd = 0;
    say("closed");
    return RET_SUCCESS;
}

int EvlScan(int Hwnd, unsigned short Address, unsigned short NewAddress, unsigned char Star, unsigned char VoiceLang,
            unsigned char VoiceType, unsigned char EnableBtn, unsigned char Timeout, unsigned int Reserved)
{
    if (hwnd == 0 || Hwnd != hwnd) return RET_HWND_ERROR;
    if (Address < 1 || Address > 999 || NewAddress > 999 || Star < 1 || Star > 5 || VoiceLang > 4 || VoiceType > 3 || EnableBtn > 1)
        return RET_PARAM_WRONG;
    if (Address != address)
    {
        answered = 4;
        return RET_SUCCESS;
    }
    if (Star != star) say("star %d shown", star = Star);
    if (VoiceType != 0) say("voice %d played in language %d", VoiceType, VoiceLang);
    /* A customer presses a key only once evaluation was allowed by an earlier scan. */
    if (state == 1 && (key = nextKey()) != 0)
    {
        state = 3;
        say("key %d pressed", key);
    }
    if (EnableBtn == 1 && state != 3)
    {
        state = 1;
        say("keys allowed");
    }
    if (NewAddress != 0)
    {
        say("address moved from %d to %d", address, NewAddress);
        address = NewAddress;
    }
    answered = state;
    return RET_SUCCESS;
}

int EvlGetState(int Hwnd, unsigned char *State, int *PressedKey, unsigned int Reserved)
{
    if (hwnd == 0 || Hwnd != hwnd) return RET_HWND_ERROR;
    *State = (unsigned char)answered;
    *PressedKey = answered == 3 ? key : -1;
    return RET_SUCCESS;
}

int EvlRespond(int Hwnd, int ExecResult, unsigned int Reserved)
{
    if (hwnd == 0 || Hwnd != hwnd) return RET_HWND_ERROR;
    if (answered == 3)
    {
        state = answered = 0;
        say("respond, result %d", ExecResult);
    }
    return RET_SUCCESS;
}
