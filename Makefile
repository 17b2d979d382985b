bin/Report.exe: bin/CoDeReportingLibrary.dll example/Report.cs
	mcs -out:$@ -r:$^
	cp example/*.config bin
bin/CoDeReportingLibrary.dll: src/*.cs
	mkdir -p bin
	mcs -t:library -r:System.Data,System.Configuration -out:$@ $^
test: bin/Report.exe
	python3 stubs/sqlserver.py & sleep 1; \
	mono bin/Report.exe ALFKI NOBODY >bin/out; kill $$!; \
	printf 'ALFKI\t3\nNOBODY\t0\n' | diff - bin/out
