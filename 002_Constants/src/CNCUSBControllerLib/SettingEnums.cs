namespace Constants {
	enum ControlCode : byte {
		Code130 = 130,
		Code131 = 131,
		Code139 = 139,
		Code140 = 140,
		Code141 = 141,
		Code142 = 142,
		Code143 = 143,
		Code144 = 144,
		Code145 = 145,
		Code146 = 146,
		Code147 = 147,
		Code157 = 157,
		Code158 = 158,
		Code159 = 159,
		Code160 = 160,
		Code161 = 161,
		Code162 = 162,
		Code163 = 163,
		Code164 = 164,
		Code165 = 165,
		Code166 = 166,
		Code167 = 167,
		Code170 = 170,
		Code171 = 171,
		Code172 = 172,
		Code174 = 174,
		Code175 = 175,
		Code180 = 180,
		Code181 = 181,
		Code182 = 182,
		Code183 = 183,
		Code187 = 187,
		Code190 = 190,
		Code191 = 191,
		Code192 = 192,
		Code193 = 193,
		Code194 = 194,
		Code200 = 200,
		Code201 = 201,
		Code202 = 202,
		Code203 = 203,
		Code204 = 204,
		Code210 = 210,
		Code211 = 211,
		Code212 = 212,
		Code213 = 213,
		Code240 = 240,
		Code241 = 241,
		Code247 = 247,
		Code248 = 248,
		Code249 = 249,
		Code250 = 250,
		Code251 = 251,
		Code252 = 252,
		Code253 = 253,
		Code254 = 254,
		Code255 = 255,
	}

	enum ControllerButton : int {
		None = 0,
		Start = 1,
		Stop = 2,
		Pause_Toggle = 3,
		Pause_Push = 4,
		Pause_On = 5,
		Pause_Off = 6,
		E_Stop_Toggle = 7,
		E_Stop_Push = 8,
		E_Stop_On = 9,
		E_Stop_Off = 10,
		Spindle_Toggle = 11,
		Spindle_Push = 12,
		Spindle_On = 13,
		Spindle_Off = 14,
		Spindle_Dir_Toggle = 15,
		Spindle_Dir_CW = 16,
		Spindle_Dir_CCW = 17,
		Spindle_Speed_0 = 18,
		Spindle_Speed_25 = 19,
		Spindle_Speed_50 = 20,
		Spindle_Speed_75 = 21,
		Spindle_Speed_100 = 22,
		Coolant_M7_Toggle = 23,
		Coolant_M7_Push = 24,
		Coolant_M7_On = 25,
		Coolant_M7_Off = 26,
		Coolant_M8_Toggle = 27,
		Coolant_M8_Push = 28,
		Coolant_M8_On = 29,
		Coolant_M8_Off = 30,
		Tool_Sensor = 31,
		Sensor = 32,
		Probe = 33,
	}

	enum JobType : int {
		Unknown = 0,
		Isolation = 1,
		Engrave = 2,
		Outline = 3,
		None = 4,
	}

	enum MachineType : int {
		Cartesian = 0,
		
		Foam = 1,
		
		Rotary = 2,
		
		RotaryABC = 3,
		
		Lathe = 4,
				
		Printer = 5,
	}

	enum ProbeScope : int {
		All = 0,
		LinearOnly = 1,
		
		LinearWithRotation = 2,
		
		Towers = 3,
		
		TowersWithRotation = 4,
	}

	enum RunMode : int {
		Single = 0,
		Multi = 1,
	}

	enum SlaveId : byte {
		None = 0,
		
		Slave1 = 0x11,
		
		Slave2 = 0x12,
		
		Slave3 = 0x13,
		
		Slave4 = 0x14,
		
		Slave5 = 0x15,
		
		Slave6 = 0x16,
		
		Slave7 = 0x17,
		
		Slave8 = 0x18,
		
		Slave9 = 0x19,
	}

	enum ToolType : int {
		Unknown = 0,
		EndMill = 1,
		BallNose = 2,
		VBit = 3,
		Conical = 4,
		Ogee = 5,
		Drill = 6,
		Other = 7,
	}

	enum ViewAngle : int {
		None = 0,
		Top = 1,
		Side = 2,
		Front = 3,
		
		Perspective = 4,
		Perspective2 = 5,
	}
}
