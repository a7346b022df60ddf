/* Stand-in for Windows Mobile's bthutil.dll: keeps the Bluetooth radio's mode in the file bthutil.mode. */
#include <errno.h>
#include <stdio.h>

int BthGetMode(int *pdwMode)
{
	FILE *file = fopen("bthutil.mode", "r");
	int read;

	if (file == NULL)
	{
		*pdwMode = 0;
		return errno == ENOENT ? 0 : errno;
	}
	read = fscanf(file, "%d", pdwMode);
	fclose(file);
	return read == 1 ? 0 : EINVAL;
}

int BthSetMode(int dwMode)
{
	FILE *file;

	if (dwMode < 0 || dwMode > 2)
	{
		return EINVAL;
	}
	file = fopen("bthutil.mode", "w");
	if (file == NULL)
	{
		return errno;
	}
	fprintf(file, "%d", dwMode);
	return fclose(file) == 0 ? 0 : errno;
}
