#!/bin/sh
# Stand-in for the user's own input.bat: prints its name and the argument it was given.
echo "input.bat $1"
