/*
 * Stand-in for the speaker: the user32 MessageBeep and kernel32 Beep entry points that
 * VO9_GUI calls through P/Invoke. VO9.exe.config maps both libraries to this one for Mono;
 * each beep is written to stderr with its type, or its frequency and length.
 */
#include <stdio.h>

int MessageBeep(unsigned int type)
{
	fprintf(stderr, "MessageBeep(%u)\n", type);
	return 1;
}

int Beep(unsigned int frequency, unsigned int duration)
{
	fprintf(stderr, "Beep(%u Hz, %u ms)\n", frequency, duration);
	return 1;
}
