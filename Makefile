Program.exe: src/*.cs stubs/*.cs
	mcs -out:$@ -r:System.Drawing -r:System.Windows.Forms $^

test: Program.exe
	printf '0\n1\n' >'C:\Users\someuser\Desktop\Project\ArTag\ee.txt'
	xvfb-run -a timeout 20 mono Program.exe; test $$? = 124
