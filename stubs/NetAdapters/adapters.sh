#!/bin/sh
# Stand-in for the Windows registry entries that describe network adapters
# (HKLM\SYSTEM\CurrentControlSet\Control\Network\{4D36E972-...}\<adapter>\Connection, values
# PnpInstanceID and MediaSubType), which DCApp's DanteDeviceCommunicate.DectectNetInterface reads
# to offer an adapter for Dante discovery. Writes them, for each hardware adapter of this
# machine, into a Mono registry store (Mono reads it when MONO_REGISTRY_PATH points there).
# Usage: adapters.sh <store directory>
store="$1/LocalMachine/system/currentcontrolset/control/network/{4d36e972-e325-11ce-bfc1-08002be10318}"
rm -rf "$store"
for net in /sys/class/net/*; do
    [ -e "$net/device" ] || continue          # virtual interfaces have no device
    name=$(basename "$net")
    dev=$(readlink -f "$net/device")
    pnp=""
    # Windows names a PCI adapter PCI\VEN_xxxx&DEV_xxxx\<location>; find the PCI function.
    while [ "$dev" != "/" ] && [ -z "$pnp" ]; do
        if [ -e "$dev/vendor" ] && [ -e "$dev/device" ] && [ "$(basename "$(readlink -f "$dev/subsystem")")" = "pci" ]; then
            ven=$(sed 's/^0x//' "$dev/vendor" | tr a-f A-F)
            did=$(sed 's/^0x//' "$dev/device" | tr a-f A-F)
            pnp="PCI\\VEN_${ven}&DEV_${did}\\$(basename "$dev")"
        fi
        dev=$(dirname "$dev")
    done
    [ -n "$pnp" ] || pnp="$(basename "$(readlink -f "$net/device/subsystem")" | tr a-z A-Z)\\$name"
    media=1
    [ -e "$net/wireless" ] && media=2
    pnp=$(printf '%s' "$pnp" | sed 's/&/\&amp;/g')
    key="$store/$name/connection"
    mkdir -p "$key"
    cat > "$key/values.xml" <<XML
<values>
<value name="Name" type="string">$name</value>
<value name="PnpInstanceID" type="string">$pnp</value>
<value name="MediaSubType" type="int">$media</value>
</values>
XML
done
