/* Stand-in for the Windows shell's shell32.dll, which these machines lack: only SHAddToRecentDocs.
   The recent documents list is a UTF-8 text file, one path a line, named by RECENT_DOCS. */
#include <stdio.h>
#include <stdlib.h>

void SHAddToRecentDocs(unsigned int flags, const void *pv)
{
	static const unsigned char lead[] = { 0, 0xC0, 0xE0, 0xF0 };
	const unsigned short *s = pv; /* SHARD_PATHW: a UTF-16 string; NULL clears the list */
	const char *name = getenv("RECENT_DOCS");
	FILE *f = fopen(name ? name : "recent-docs.txt", s ? "a" : "w");

	if (!f)
		return;
	for (; s && *s; s++) {
		unsigned long c = *s;
		if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
		int n = c < 0x80 ? 0 : c < 0x800 ? 1 : c < 0x10000 ? 2 : 3;
		fputc(lead[n] | c >> 6 * n, f);
		while (n--)
			fputc(0x80 | (c >> 6 * n & 0x3F), f);
	}
	if (s)
		fputc('\n', f);
	fclose(f);
}
