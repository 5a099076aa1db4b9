/* Stand-in for Windows' user32.dll: there is no Windows desktop here. Built as libuser32.so, it
 * records each SystemParametersInfo call, "<action> <path>", in the file named by USER32_LOG
 * (else user32.log in the current folder) and answers success. */
#include <stdio.h>
#include <stdlib.h>

int SystemParametersInfo(int action, int param, const char *value, int winIni)
{
    const char *log = getenv("USER32_LOG");
    FILE *f = fopen(log ? log : "user32.log", "w");
    if (!f)
        return 0;
    fprintf(f, "%d %s\n", action, value ? value : "");
    fclose(f);
    return 1;
}
