/*
 * Stand-in for the bundled youtube-dl.exe: hands on to Debian's yt-dlp with the same arguments, the
 * Windows backslashes in them turned into slashes. It is a native program so that
 * Process.GetProcessesByName("youtube-dl") finds it under Mono; Mono names the programs that it
 * starts itself by their full path, so a second youtube-dl.exe runs under the first one and is the
 * one found. yt-dlp runs under that second one and ends when it is killed.
 */
#include <signal.h>
#include <sys/prctl.h>
#include <sys/wait.h>
#include <unistd.h>

int main(int argc, char *argv[])
{
    for (int level = 0; level < 2; level++)
    {
        pid_t child = fork();
        if (child < 0) return 1;
        if (child > 0)
        {
            int status;
            if (waitpid(child, &status, 0) < 0) return 1;
            return WIFEXITED(status) ? WEXITSTATUS(status) : 1;
        }
        prctl(PR_SET_PDEATHSIG, SIGKILL);
    }
    for (int i = 1; i < argc; i++)
        for (char *c = argv[i]; *c; c++)
            if (*c == '\\') *c = '/';
    argv[0] = "yt-dlp";
    execvp(argv[0], argv);
    return 127;
}
