# Builds the program, its tests and the board stand-in into build/, and runs the tests.
BUILD := $(CURDIR)/build
NUGET := $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)
XUNIT := $(NUGET)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
export LD_LIBRARY_PATH := $(BUILD):$(LD_LIBRARY_PATH)
export MONO_IOMAP := all

.PHONY: all stubs test run clean

all: stubs
	dotnet build tests/CU_Editor.Tests.csproj -c Release -o $(BUILD)

stubs: $(BUILD)/libcub_usb.so $(BUILD)/libcub_pci1.so $(BUILD)/libcub_pcie.so

$(BUILD)/libcub_usb.so: stubs/cub_board.c
	@mkdir -p $(BUILD)
	gcc -shared -fPIC -O2 -Wall -DBOARDS_ENV='"CUB_USB"' -o $@ $<

$(BUILD)/libcub_pci1.so: stubs/cub_board.c
	@mkdir -p $(BUILD)
	gcc -shared -fPIC -O2 -Wall -DPCI_LIB -DBOARDS_ENV='"CUB_PCI1"' -o $@ $<

$(BUILD)/libcub_pcie.so: stubs/cub_board.c
	@mkdir -p $(BUILD)
	gcc -shared -fPIC -O2 -Wall -DPCI_LIB -DBOARDS_ENV='"CUB_PCIE"' -o $@ $<

test: all
	xvfb-run -a mono $(XUNIT) $(BUILD)/CU_Editor.Tests.dll -parallel none

# Starts the program on the stand-in with boards of two libraries listed.
run: all
	CUB_USB=1 CUB_PCIE=2 mono $(BUILD)/CU_Editor.exe

clean:
	rm -rf $(BUILD) src/bin src/obj tests/bin tests/obj
