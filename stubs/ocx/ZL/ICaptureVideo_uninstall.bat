#!/bin/sh
# Stand-in for the vendor's ocx\ZL\ICaptureVideo_uninstall.bat: unregisters the ICaptureVideo ActiveX control. It only says that it ran.
echo "ICaptureVideo_uninstall.bat: ICaptureVideo control unregistered"
