#!/bin/sh
# Stand-in for the board: a pseudo-terminal linked at /dev/ttyUSB9 (or the path given), joined to
# the terminal where this runs. Each line typed here reaches the program as a line from the board;
# what the program writes (LIG, DES, 000, REC) shows here. Needs socat and write access to /dev.
exec socat STDIO PTY,link="${1:-/dev/ttyUSB9}",raw,echo=0
