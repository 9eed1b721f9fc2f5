/*
 * Stand-in for the train simulator's program, RailWorks64.exe. The program only looks for a
 * process of that name (and the file in the simulator folder), so this one just runs until it is
 * stopped (kill, or Ctrl+C).
 */
#include <unistd.h>

int main(void)
{
    for (;;)
        pause();
}
