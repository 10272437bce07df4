#!/bin/sh
# Stand-in for the vendor's ocx\ZL\ICaptureVideo_Install.bat: registers the ICaptureVideo ActiveX control. It only says that it ran.
echo "ICaptureVideo_Install.bat: ICaptureVideo control registered"
