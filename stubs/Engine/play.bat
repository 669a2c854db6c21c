#!/bin/sh
# Stand-in for the engine's play launcher: Player.js on the cscript stand-in; echoes go to out.log, errors to err.log in the working folder.
exec mono "$(dirname "$0")/../Bin/cscript.exe" //nologo "$(dirname "$0")/Player.js" "$@" >out.log 2>err.log
