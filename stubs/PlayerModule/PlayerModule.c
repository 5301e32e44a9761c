/*
 * Stand-in for the serial MP3 player module that the record/play page's command view talks to over a COM port
 * (005 CommandView, PlayView, View/ViewData/Order.cs); this machine has none. It opens a pseudo-terminal, prints the
 * name of its port (the slave side) on stdout and answers the program's frames from the state it keeps: three tracks
 * of 95, 241 and 180 s (the stand-in DSP device's files), the current one, playing or not, its position.
 * A frame: TYPE, FF-TYPE, N, N data bytes, checksum (the low byte of the sum of the bytes before it).
 *   04 FB 01 01/02/14   play, pause, stop
 *   04 FB 01 05/04      next, previous track: answered with the track change 04 FB 03 0E 00 <track>
 *   04 FB 03 0F mm ss   go to a position
 *   05 FA 01 00         total time: answered with 05 FA 04 00 hh mm ss
 *   05 FA 01 02/03      time reports on/off: each second while playing, 05 FA 04 01 hh mm ss
 * At a track's end it sends the end frame 11 EE 02 FF 00, then plays the next track (track change).
 * Other frames (mode, loop mode, volume, recording) are taken without an answer. What it receives and sends goes to
 * stderr. Started by stubs/netns.sh, which puts the port where the program looks for serial ports.
 */
#define _GNU_SOURCE
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/select.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

static const int tracks[] = { 95, 241, 180 };
#define TRACKS 3

static int port, track, playing, reports;
static double pos, since; /* the position at 'since' */

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

static double position(void)
{
    return pos + (playing ? now() - since : 0);
}

static void trace(const char *what, const unsigned char *f, int n)
{
    fprintf(stderr, "%s", what);
    for (int i = 0; i < n; i++)
        fprintf(stderr, " %02X", f[i]);
    fprintf(stderr, "\n");
}

static void send_frame(int type, int n, const unsigned char *data)
{
    unsigned char f[16];
    int sum = 0;
    f[0] = type;
    f[1] = 0xFF - type;
    f[2] = n;
    memcpy(f + 3, data, n);
    for (int i = 0; i < n + 3; i++)
        sum += f[i];
    f[n + 3] = sum & 0xFF;
    /* The port doesn't block: what the program doesn't read while the line is full is lost, as on a wire. */
    if (write(port, f, n + 4) == n + 4)
        trace("sent", f, n + 4);
}

static void send_time(int kind, int s)
{
    unsigned char d[4] = { kind, s / 3600, s / 60 % 60, s % 60 };
    send_frame(0x05, 4, d);
}

static void change(int to)
{
    unsigned char d[3] = { 0x0E, 0, 0 };
    track = (to + TRACKS) % TRACKS;
    pos = 0;
    since = now();
    d[2] = track + 1;
    send_frame(0x04, 3, d);
}

static void frame(const unsigned char *f)
{
    int n = f[2];
    if (f[0] == 0x04 && n == 1)
    {
        switch (f[3])
        {
        case 0x01: if (!playing) { since = now(); playing = 1; } break;
        case 0x02: pos = position(); playing = 0; break;
        case 0x14: playing = 0; pos = 0; break;
        case 0x05: change(track + 1); break;
        case 0x04: change(track - 1); break;
        }
    }
    else if (f[0] == 0x04 && n == 3 && f[3] == 0x0F)
    {
        pos = f[4] * 60 + f[5];
        since = now();
    }
    else if (f[0] == 0x05 && n == 1)
    {
        switch (f[3])
        {
        case 0x00: send_time(0x00, tracks[track]); break;
        case 0x02: reports = 1; break;
        case 0x03: reports = 0; break;
        }
    }
}

int main(void)
{
    unsigned char buf[1024];
    int len = 0, got, size;
    char *name;
    struct termios t;
    port = posix_openpt(O_RDWR | O_NOCTTY | O_NONBLOCK);
    if (port < 0 || grantpt(port) || unlockpt(port) || !(name = ptsname(port)))
    {
        perror("pseudo-terminal");
        return 1;
    }
    /* The port side stays open here too, so it stays up while the program opens and closes it; raw, no echo. */
    int held = open(name, O_RDWR | O_NOCTTY);
    if (held < 0 || tcgetattr(held, &t))
    {
        perror(name);
        return 1;
    }
    cfmakeraw(&t);
    tcsetattr(held, TCSANOW, &t);
    printf("%s\n", name);
    fflush(stdout);
    for (double tick = now();;)
    {
        fd_set r;
        struct timeval wait = { 0, 100000 };
        FD_ZERO(&r);
        FD_SET(port, &r);
        if (select(port + 1, &r, NULL, NULL, &wait) > 0 && (got = read(port, buf + len, sizeof buf - len)) > 0)
        {
            trace("received", buf + len, got);
            len += got;
            while (len >= 3)
            {
                if (buf[0] + buf[1] != 0xFF)
                {
                    memmove(buf, buf + 1, --len);
                    continue;
                }
                size = buf[2] + 4;
                if (len < size)
                    break;
                frame(buf);
                memmove(buf, buf + size, len -= size);
            }
        }
        if (playing && position() >= tracks[track])
        {
            unsigned char end[2] = { 0xFF, 0 };
            send_frame(0x11, 2, end);
            change(track + 1);
        }
        if (now() - tick >= 1)
        {
            tick = now();
            if (playing && reports)
                send_time(0x01, (int)position());
        }
    }
}
