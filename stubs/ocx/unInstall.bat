#!/bin/sh
# Stand-in for the vendor's ocx\unInstall.bat: removes the camera driver and its configuration files. It only says that it ran.
echo "unInstall.bat: driver and configuration removed"
