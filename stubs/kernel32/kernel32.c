/*
 * Stand-in for the Windows INI file functions of kernel32 (GetPrivateProfileString,
 * WritePrivateProfileString, GetPrivateProfileInt), which Mono does not have. Built as
 * libkernel32.so beside each program and test assembly, where Mono finds it for
 * [DllImport("kernel32")]. Strings are ANSI, the return types those the callers declare.
 * Section and key names match without case; a value is the text after '=' with the spaces
 * around it removed.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
	char *end;

	while (isspace((unsigned char)*s))
		s++;
	end = s + strlen(s);
	while (end > s && isspace((unsigned char)end[-1]))
		*--end = '\0';
	return s;
}

/* Reads a section header into name; returns 0 for any other line. */
static int header(char *line, char **name)
{
	char *end = strchr(line, ']');

	if (*line != '[' || end == NULL)
		return 0;
	*end = '\0';
	*name = trim(line + 1);
	return 1;
}

/* Splits a "key=value" line; returns 0 for any other line. */
static int entry(char *line, char **key, char **value)
{
	char *equals = strchr(line, '=');

	if (equals == NULL)
		return 0;
	*equals = '\0';
	*key = trim(line);
	*value = trim(equals + 1);
	return 1;
}

/* Copies the value of key in section of file into value; returns 0 when any of them is missing. */
static int find(const char *section, const char *key, const char *file, char *value, size_t size)
{
	char line[4096], *name, *k, *v;
	int inside = 0, found = 0;
	FILE *in = fopen(file, "r");

	if (in == NULL)
		return 0;
	while (!found && fgets(line, sizeof line, in) != NULL)
	{
		char *s = trim(line);

		if (header(s, &name))
			inside = strcasecmp(name, section) == 0;
		else if (inside && entry(s, &k, &v) && strcasecmp(k, key) == 0)
		{
			snprintf(value, size, "%s", v);
			found = 1;
		}
	}
	fclose(in);
	return found;
}

/* The value, or the default, copied into result (cut to size - 1 characters); returns its length. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *result, int size, const char *file)
{
	if (size <= 0)
		return 0;
	if (!find(section, key, file, result, (size_t)size))
		snprintf(result, (size_t)size, "%s", def == NULL ? "" : def);
	return (int)strlen(result);
}

long GetPrivateProfileInt(const char *section, const char *key, long def, const char *file)
{
	char value[64];

	return find(section, key, file, value, sizeof value) ? strtol(value, NULL, 10) : def;
}

/*
 * Sets key in section to value: the key's line is replaced where it stands, or the key is added
 * at the end of its section, or the section is added at the end of the file, which is created
 * when missing. Returns 1, or 0 when the file can't be written.
 */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
	char *text = NULL, *line, *next, copy[4096], *name, *k, *v;
	long length = 0;
	int inside = 0, done = 0;
	FILE *io = fopen(file, "rb");

	if (io != NULL)
	{
		fseek(io, 0, SEEK_END);
		length = ftell(io);
		rewind(io);
		text = malloc((size_t)length + 1);
		length = (long)fread(text, 1, (size_t)length, io);
		fclose(io);
	}
	else
		text = malloc(1);
	text[length] = '\0';

	io = fopen(file, "wb");
	if (io == NULL)
	{
		free(text);
		return 0;
	}
	for (line = text; *line != '\0'; line = next)
	{
		size_t n;

		next = strchr(line, '\n');
		next = next == NULL ? line + strlen(line) : next + 1;
		n = (size_t)(next - line) < sizeof copy ? (size_t)(next - line) : sizeof copy - 1;
		memcpy(copy, line, n);
		copy[n] = '\0';
		if (header(trim(copy), &name))
		{
			if (inside && !done)
			{
				fprintf(io, "%s=%s\n", key, value);
				done = 1;
			}
			inside = strcasecmp(name, section) == 0;
		}
		else if (inside && !done && entry(trim(copy), &k, &v) && strcasecmp(k, key) == 0)
		{
			fprintf(io, "%s=%s\n", key, value);
			done = 1;
			continue;
		}
		fwrite(line, 1, (size_t)(next - line), io);
		if (next[-1] != '\n')
			fputc('\n', io);
	}
	if (!done)
	{
		if (!inside)
			fprintf(io, "[%s]\n", section);
		fprintf(io, "%s=%s\n", key, value);
	}
	fclose(io);
	free(text);
	return 1;
}
