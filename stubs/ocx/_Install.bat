#!/bin/sh
# Stand-in for the vendor's ocx\_Install.bat: installs the camera driver and its configuration files. It only says that it ran.
echo "_Install.bat: driver and configuration installed"
