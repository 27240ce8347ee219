Program.exe: src/*.cs stubs/*.cs
	mcs -out:$@ -r:System.Windows.Forms -r:System.Drawing $^

test: Program.exe
	mcs -r:System.Windows.Forms tests/GameTests.cs
	xvfb-run -a mono tests/GameTests.exe
