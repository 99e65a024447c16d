#!/bin/sh
# Stand-in for the user's own output.bat: prints its name and the argument it was given.
echo "output.bat $1"
