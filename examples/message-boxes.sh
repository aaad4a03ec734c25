#!/bin/sh
# Runs a command whose message boxes nobody sees (under xvfb-run): every 3 seconds while it runs,
# saves the screen to /tmp/message-box-N.png and presses Return, which closes the box on top.
# Needs imagemagick and xdotool.
"$@" &
n=0
while sleep 3 && kill -0 $! 2>/dev/null; do
    n=$((n + 1))
    import -window root /tmp/message-box-$n.png
    echo "screen saved: /tmp/message-box-$n.png"
    xdotool key Return
done
wait $!
